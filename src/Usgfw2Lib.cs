/*
 * Declares the managed shapes through which .NET code calls the controls of a native COM
 * component: interfaces identified by their Guid attributes, plus the structs and enums those
 * calls pass. Most interfaces follow one pattern, an integer Current setting read and written
 * through COM together with a Values collection of type IUsgValues. Others set and read line and
 * depth pairs and report their limits as tagValueStepping structs, or handle focus zones and keyed
 * file data. A caller holding a COM object casts it to one of these interfaces, which makes the
 * runtime query the object for that interface's IID, and from then on every property access or
 * method call goes into native code with no state kept on the managed side. The interfaces carry
 * no InterfaceType attribute, so they are treated as dual: the member order in each declaration
 * decides the native call slots, and DispId decides late-bound dispatch.
 */
namespace Usgfw2Lib {
    /// <summary>
    /// The Guid is the IID. Casting a COM object to this interface makes the runtime call
    /// QueryInterface with it, and the cast throws InvalidCastException if the object does not
    /// answer for it. The six members below take the native call slots in the order written, after
    /// the IDispatch slots.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("F81C0C94-B620-46EA-B6C3-5D10E4D7F06C")]
    [System.Runtime.InteropServices.TypeLibType(4288)]
    public interface IUsgDopplerSampleVolume {
        
        /// <summary>
        /// Sends a start and end depth by value. No PreserveSig is set, so a failing HRESULT from
        /// the native call is thrown as an exception instead of being returned as a code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void SetVolume([System.Runtime.InteropServices.In] int startDepth, [System.Runtime.InteropServices.In] int endDepth);
        
        /// <summary>
        /// The native call writes both out arguments. If it fails, the call throws and the caller
        /// gets no values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        void GetVolume(out int startDepth, out int endDepth);
        
        /// <summary>
        /// Read-only: only a getter is declared, so it takes a single slot. The tagValueStepping
        /// comes back as a copy, so changing its fields in managed code changes nothing on the
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        tagValueStepping DepthsRange {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(3)]
            get;
        }
        
        /// <summary>
        /// Same stepping struct as DepthsRange, fetched by a separate native call under DispId 4.
        /// Nothing on the managed side ties the two ranges together, and they can be read in either
        /// order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        tagValueStepping VolumesRange {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(4)]
            get;
        }
        
        /// <summary>
        /// Like SetVolume but with a third int, line, after the two depths. All three arguments are
        /// plain ints, so swapping two of them still compiles; the order written here is the order
        /// the native side receives.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        void SetSampleVolume([System.Runtime.InteropServices.In] int startDepth, [System.Runtime.InteropServices.In] int endDepth, [System.Runtime.InteropServices.In] int line);
        
        /// <summary>
        /// Reports a depth pair through two out arguments, in the same shape as GetVolume but under
        /// DispId 6 and in its own slot, the last in this interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        void GetPhantomVolume(out int startDepth, out int endDepth);
    }
    
    /// <summary>
    /// Template for the single-setting controls that follow: Current holds the chosen int and
    /// Values returns an IUsgValues. A typical walk reads Values once, then Item(i) for i from 0 to
    /// Count - 1. With Count 3, that is Item(0), Item(1) and Item(2).
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("507BA161-F30F-4B86-9DB2-107B89841A0B")]
    [System.Runtime.InteropServices.TypeLibType(4288)]
    public interface IUsgDopplerSignalScale {
        
        /// <summary>
        /// The getter and setter share DispId 1, as COM properties do. In native slot order the
        /// getter comes first and the setter right after it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        int Current {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1)]
            get;
            // Assigning Current calls into native code at once. If the native setter returns a
            // failure HRESULT, the assignment statement throws.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Each read of Values is a separate native call. Hold the returned collection while
        /// walking Count and Item rather than reading Values again for every index.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        IUsgValues Values {
            // MarshalAs Interface makes the returned pointer arrive as an IUsgValues wrapper
            // rather than a raw pointer.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(2)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
    
    /// <summary>
    /// Same member layout as IUsgDopplerSignalScale but a different IID. A cast to this interface
    /// succeeds only if the object answers QueryInterface for this Guid.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("4D2095BD-D9D0-421F-8787-A0C764BED735")]
    [System.Runtime.InteropServices.TypeLibType(4288)]
    public interface IUsgDopplerSignalSmooth {
        
        /// <summary>
        /// Current is a bare int with no units in the signature, and nothing here converts it on
        /// the way in or out.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        int Current {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Nothing on the managed side checks a Current assignment against this list; the two are
        /// independent calls.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        IUsgValues Values {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(2)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
    
    /// <summary>
    /// Another Current/Values control with its own IID. As with the others, casting an object that
    /// lacks this IID throws InvalidCastException.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("7BAAC412-6FF0-42C0-85A0-9D679E91FF6B")]
    [System.Runtime.InteropServices.TypeLibType(4288)]
    public interface IUsgDopplerSpectralAvg {
        
        /// <summary>
        /// Current is read through the first slot after the IDispatch slots and written through the
        /// second, following declaration order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        int Current {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Values is the third and last slot of this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        IUsgValues Values {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(2)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
    
    /// <summary>
    /// Current/Values control; the angle is a plain int, and this declaration does no conversion of
    /// units or sign.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("3373936B-1232-4E94-9BA9-4565D736635D")]
    [System.Runtime.InteropServices.TypeLibType(4288)]
    public interface IUsgDopplerSteerAngle {
        
        /// <summary>
        /// Getter and setter share DispId 1 and take two consecutive slots.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        int Current {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Returns the list of ints for this control as an IUsgValues wrapper. Each read is a
        /// native call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        IUsgValues Values {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(2)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
    
    /// <summary>
    /// Adds two parameterized reads, VisibleMin and VisibleMax, to the Current/Values pattern; each
    /// takes a units argument. The slot order is Current get, Current set, Values, VisibleMin,
    /// VisibleMax.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("6A62BE4A-23C3-4262-B1C6-C20933615E90")]
    [System.Runtime.InteropServices.TypeLibType(4288)]
    public interface IUsgDopplerWallFilter {
        
        /// <summary>
        /// Read/write int under DispId 1, in the same shape as the other single-setting controls.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        int Current {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Returns the list of ints for this control; the same Count and Item walk applies.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        IUsgValues Values {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(2)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// IndexerName compiles this C# indexer as the COM property VisibleMin. C# callers write
        /// filter[units], while late-bound callers use the name VisibleMin with DispId 3. For
        /// example, filter[u] passes u as the units argument and returns the int the native getter
        /// gives.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("VisibleMin")]
        [System.Runtime.InteropServices.DispId(3)]
        int this[[System.Runtime.InteropServices.In()] int units] {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(3)]
            get;
        }
        
        /// <summary>
        /// C# requires all indexers of a type to share one name, so VisibleMax is declared as its
        /// accessor method, marked SpecialName. C# code calls it directly as get_VisibleMax(units).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        [System.Runtime.CompilerServices.SpecialName()]
        int get_VisibleMax([System.Runtime.InteropServices.In()] int units);
    }
    
    /// <summary>
    /// Sets and reads a rectangle given as a line pair and a depth pair, either all four values at
    /// once or one pair at a time. It also reports four stepping ranges.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("7D485326-1EAD-43C7-BC9A-C57CF251D4D3")]
    [System.Runtime.InteropServices.TypeLibType(4288)]
    public interface IUsgDopplerWindow {
        
        /// <summary>
        /// The argument order is start line, end line, start depth, end depth. All four are ints,
        /// so the compiler cannot catch a swap of lines and depths.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void SetWindow([System.Runtime.InteropServices.In] int startLine, [System.Runtime.InteropServices.In] int endLine, [System.Runtime.InteropServices.In] int startDepth, [System.Runtime.InteropServices.In] int endDepth);
        
        /// <summary>
        /// Reads all four values back through out pointers, in the same order SetWindow takes them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        void GetWindow(out int startLine, out int endLine, out int startDepth, out int endDepth);
        
        /// <summary>
        /// Takes only the line pair. SetVolume takes the depth pair, and SetWindow takes both at
        /// once.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        void SetWidth([System.Runtime.InteropServices.In] int startLine, [System.Runtime.InteropServices.In] int endLine);
        
        /// <summary>
        /// Depth-pair counterpart to SetWidth. In native slot order it sits between SetWidth and
        /// GetWidth, so regrouping the setters and getters here would call the wrong native
        /// functions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        void SetVolume([System.Runtime.InteropServices.In] int startDepth, [System.Runtime.InteropServices.In] int endDepth);
        
        /// <summary>
        /// Out-pointer counterpart of SetWidth, returning a line pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        void GetWidth(out int startLine, out int endLine);
        
        /// <summary>
        /// Out-pointer counterpart of SetVolume, returning a depth pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        void GetVolume(out int startDepth, out int endDepth);
        
        /// <summary>
        /// First of four getters in a row, DispIds 7 to 10. Each is a separate native call that
        /// returns its own copy of a tagValueStepping.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        tagValueStepping LinesRange {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(7)]
            get;
        }
        
        /// <summary>
        /// Another copied stepping struct; editing it does not change the object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        tagValueStepping WidthRange {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(8)]
            get;
        }
        
        /// <summary>
        /// Depth stepping for this window, fetched under DispId 9.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        tagValueStepping DepthsRange {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(9)]
            get;
        }
        
        /// <summary>
        /// Last slot of the interface; adding members above it would move its slot.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        tagValueStepping VolumesRange {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(10)]
            get;
        }
    }
    
    /// <summary>
    /// Single-setting control of the Current/Values kind. At QueryInterface time, its IID is what
    /// tells it apart from the other controls with the same shape.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("B3194B41-4E87-4787-8E79-25633A7596D9")]
    [System.Runtime.InteropServices.TypeLibType(4288)]
    public interface IUsgDynamicRange {
        
        /// <summary>
        /// Read/write int whose getter and setter are two consecutive slots under DispId 1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        int Current {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Returns the IUsgValues list for this control; each read goes to native code.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        IUsgValues Values {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(2)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
    
    /// <summary>
    /// Holds a file name, has Load and Save, and reads and writes keyed data through int handles. A
    /// handle returned by CreateDataKey or OpenDataKey is the dataKey argument of CloseDataKey,
    /// GetKeyInfo, EnumValues, EnumSubkeys, GetValue and SetValue. It can also be passed as the
    /// base key of another CreateDataKey or OpenDataKey call.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("4CF81935-DCB3-4C19-9DC9-765306A4714F")]
    [System.Runtime.InteropServices.TypeLibType(4288)]
    public interface IUsgFileStorage {
        
        /// <summary>
        /// FileName crosses as a BSTR both ways. The setter marshals the managed string into a BSTR
        /// for the call, and the getter's BSTR is copied into a managed string and freed by the
        /// marshaler.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        string FileName {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing. Within this interface, FileName is the only
        /// member that carries a file name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        void Load();
        
        /// <summary>
        /// saveFlags is passed through as a raw int. No enum in this namespace is bound to it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        void Save([System.Runtime.InteropServices.In()] int saveFlags);
        
        /// <summary>
        /// Returns a key handle as an int, given a base handle and a keyId. ComAliasName marks both
        /// handle positions as LONG_PTR in the type library.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        [return: System.Runtime.InteropServices.ComAliasName("Usgfw2Lib.LONG_PTR")]
        int CreateDataKey([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("Usgfw2Lib.LONG_PTR")] int hBaseKey, [System.Runtime.InteropServices.In()] int keyId);
        
        /// <summary>
        /// Differs from CreateDataKey by a third int, keyIndex, passed after keyId. The result is a
        /// handle for the other key members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        [return: System.Runtime.InteropServices.ComAliasName("Usgfw2Lib.LONG_PTR")]
        int OpenDataKey([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("Usgfw2Lib.LONG_PTR")] int baseKey, [System.Runtime.InteropServices.In()] int keyId, [System.Runtime.InteropServices.In()] int keyIndex);
        
        /// <summary>
        /// Takes a handle from CreateDataKey or OpenDataKey. Nothing on the managed side tracks
        /// which handles are open, so the caller has to pass each one here itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        void CloseDataKey([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("Usgfw2Lib.LONG_PTR")] int dataKey);
        
        /// <summary>
        /// Reports two counts for one key, subKeys and dataValues, through out pointers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        void GetKeyInfo([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("Usgfw2Lib.LONG_PTR")] int dataKey, out int subKeys, out int dataValues);
        
        /// <summary>
        /// For the ValueNum argument, returns two ints through out pointers: an id and a size. The
        /// id has the same int type that GetValue and SetValue take as valueId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        void EnumValues([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("Usgfw2Lib.LONG_PTR")] int dataKey, [System.Runtime.InteropServices.In()] int ValueNum, out int valueId, out int valueSize);
        
        /// <summary>
        /// Reports one subkey id per call. The id is an int, like the keyId that OpenDataKey takes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        void EnumSubkeys([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("Usgfw2Lib.LONG_PTR")] int dataKey, [System.Runtime.InteropServices.In()] int subkeyNum, out int subkeyId);
        
        /// <summary>
        /// cbBufferSize travels as a separate int beside dataBuffer, which is marshaled as the
        /// address of one managed byte. dataSize comes back through its own out pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10)]
        void GetValue([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("Usgfw2Lib.LONG_PTR")] int dataKey, [System.Runtime.InteropServices.In()] int valueId, [System.Runtime.InteropServices.In()] int valueIndex, [System.Runtime.InteropServices.In()] int cbBufferSize, out byte dataBuffer, out int dataSize);
        
        /// <summary>
        /// dataBuffer goes by reference, so the native side receives the byte's address, and
        /// dataSize is a separate count passed after it. valueId and valueIndex come in the same
        /// order as in GetValue.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(11)]
        void SetValue([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("Usgfw2Lib.LONG_PTR")] int dataKey, [System.Runtime.InteropServices.In()] int valueId, [System.Runtime.InteropServices.In()] int valueIndex, [System.Runtime.InteropServices.In()] ref byte dataBuffer, [System.Runtime.InteropServices.In()] int dataSize);
    }
    
    /// <summary>
    /// Focus settings, all addressed by an int mode. CurrentMode holds a mode and FocusSet is read
    /// or written per mode. The count and zone queries take mode first, then a focus set number,
    /// then, where present, a zone index.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("53502AB7-C0FB-4B31-A4EB-23C092D6D13A")]
    [System.Runtime.InteropServices.TypeLibType(4288)]
    public interface IUsgFocus {
        
        /// <summary>
        /// Read/write int mode. ValuesMode lists the ints on offer for it, the way Values does on
        /// the single-setting controls.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        int CurrentMode {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Returns an IUsgValues wrapper. Each read is a native call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        IUsgValues ValuesMode {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(2)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// IndexerName gives this indexer the COM name FocusSet with DispId 3. C# callers write
        /// focus[mode] to read and focus[mode] = n to write. The methods below also take an int
        /// parameter named FocusSet, which is a separate argument, not this property.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("FocusSet")]
        [System.Runtime.InteropServices.DispId(3)]
        int this[[System.Runtime.InteropServices.In()] int mode] {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(3)]
            get;
            // The setter of an indexed COM property receives the mode and the new value, both
            // ints, with mode first.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(3)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Declared as a plain accessor method because this type's indexer name is already
        /// FocusSet. C# code calls it as get_FocusSetCount(mode).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        [System.Runtime.CompilerServices.SpecialName()]
        int get_FocusSetCount([System.Runtime.InteropServices.In()] int mode);
        
        /// <summary>
        /// Returns the count directly as the method result, which the marshaler takes from the
        /// native return-value pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        int GetFocalZonesCount([System.Runtime.InteropServices.In()] int mode, [System.Runtime.InteropServices.In()] int FocusSet);
        
        /// <summary>
        /// Fills a tagFocalZone through an out pointer. Its Sequential, Pack=4 layout fixes three
        /// ints at offsets 0, 4 and 8, which the native struct must match.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        void GetFocalZone([System.Runtime.InteropServices.In()] int mode, [System.Runtime.InteropServices.In()] int FocusSet, [System.Runtime.InteropServices.In()] int zoneIndex, out tagFocalZone pFocalZone);
        
        /// <summary>
        /// Returns a single int for one zone, where GetFocalZone fills a whole tagFocalZone for the
        /// same three indexes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        int GetFocusPoint([System.Runtime.InteropServices.In()] int mode, [System.Runtime.InteropServices.In()] int FocusSet, [System.Runtime.InteropServices.In()] int zoneIndex);
        
        /// <summary>
        /// entries is unsigned, so a C# int must be cast to pass it, and a negative one wraps; for
        /// example, -1 becomes 4294967295. pFocusState is marshaled as the address of one int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        void GetFocusState([System.Runtime.InteropServices.In()] int mode, [System.Runtime.InteropServices.In()] int FocusSet, [System.Runtime.InteropServices.In()] uint entries, out int pFocusState);
        
        /// <summary>
        /// Mirror of GetFocusState with pFocusState passed by reference instead of out. C#
        /// therefore requires the caller's int to be assigned before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        void SetFocusState([System.Runtime.InteropServices.In()] int mode, [System.Runtime.InteropServices.In()] int FocusSet, [System.Runtime.InteropServices.In()] uint entries, [System.Runtime.InteropServices.In()] ref int pFocusState);
    }
    
    /// <summary>
    /// Current/Values control with its own IID.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("3FD666AF-C2B5-4A5D-AFCA-30EDE03427E2")]
    [System.Runtime.InteropServices.TypeLibType(4288)]
    public interface IUsgFrameAvg {
        
        /// <summary>
        /// Read/write int under DispId 1; a failing native setter throws from the assignment.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        int Current {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Returns the IUsgValues list for this control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        IUsgValues Values {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(2)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
    
    /// <summary>
    /// Same ten members, in the same order and with the same DispIds, as IUsgDopplerWindow, but a
    /// different IID. The two are separate types, so a reference to one is used as the other only
    /// through a cast that queries the object again.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("525055A7-B4AD-4A89-85E8-8FCCF51F9D38")]
    [System.Runtime.InteropServices.TypeLibType(4288)]
    public interface IUsgFrameROI {
        
        /// <summary>
        /// Start line, end line, start depth, end depth, in that order, all by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void SetWindow([System.Runtime.InteropServices.In] int startLine, [System.Runtime.InteropServices.In] int endLine, [System.Runtime.InteropServices.In] int startDepth, [System.Runtime.InteropServices.In] int endDepth);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        void GetWindow(out int startLine, out int endLine, out int startDepth, out int endDepth);
        
        /// <summary>
        /// Line pair only; the depth pair goes through SetVolume.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        void SetWidth([System.Runtime.InteropServices.In] int startLine, [System.Runtime.InteropServices.In] int endLine);
        
        /// <summary>
        /// Sits between SetWidth and GetWidth in slot order, so that order must be kept.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        void SetVolume([System.Runtime.InteropServices.In] int startDepth, [System.Runtime.InteropServices.In] int endDepth);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        void GetWidth(out int startLine, out int endLine);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        void GetVolume(out int startDepth, out int endDepth);
        
        /// <summary>
        /// Four stepping getters follow, DispIds 7 to 10, each returning a copy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        tagValueStepping LinesRange {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(7)]
            get;
        }
        
        [System.Runtime.InteropServices.DispId(8)]
        tagValueStepping WidthRange {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(8)]
            get;
        }
        
        [System.Runtime.InteropServices.DispId(9)]
        tagValueStepping DepthsRange {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(9)]
            get;
        }
        
        [System.Runtime.InteropServices.DispId(10)]
        tagValueStepping VolumesRange {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(10)]
            get;
        }
    }
    
    /// <summary>
    /// Current/Values control with its own IID.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("FEE98E9F-4579-466F-A002-2F4DDB403EA0")]
    [System.Runtime.InteropServices.TypeLibType(4288)]
    public interface IUsgFrameRejection {
        
        /// <summary>
        /// Read/write int; the getter and setter take two consecutive slots.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        int Current {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Returns the IUsgValues list for this control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        IUsgValues Values {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(2)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
    
    /// <summary>
    /// Current/Values control with its own IID.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("A18F0D3F-DD69-4BDE-8F26-4F54D67B57D0")]
    [System.Runtime.InteropServices.TypeLibType(4288)]
    public interface IUsgGain {
        
        /// <summary>
        /// Read/write int under DispId 1, with no conversion in this declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        int Current {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Each read of Values is a separate native call; keep the result while walking it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        IUsgValues Values {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(2)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
    
    /// <summary>
    /// Extends the Current/Values pattern with an Enabled property at DispId 3, placed after Values
    /// in slot order.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("90C02711-657D-436C-B865-DA76E7B5EA76")]
    [System.Runtime.InteropServices.TypeLibType(4288)]
    public interface IUsgImageEnhancement {
        
        [System.Runtime.InteropServices.DispId(1)]
        int Current {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(2)]
        IUsgValues Values {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(2)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Enabled is an int, not a bool, so managed code reads and writes raw integers and nothing
        /// here converts them to true or false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        int Enabled {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(3)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(3)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
    }
    
    /// <summary>
    /// The mixer of a data stream. No member of it is called through this library.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("B6DF529C-1051-468C-AFDF-5A46CAD8D23B")]
    [System.Runtime.InteropServices.TypeLibType(4288)]
    public interface IUsgMixerControl {
    }
    
    /// <summary>
    /// A scan mode object, one for each scan mode of a data view. No member of it is called
    /// through this library.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("9C73D1E3-B9CF-4054-ACB2-82D6F56A2D86")]
    [System.Runtime.InteropServices.TypeLibType(4288)]
    public interface IUsgScanMode {
    }
    
    /// <summary>
    /// Read-only collection of the values a control accepts: Count items, read by index from zero.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("EA666EB3-D6A7-4AD3-A35C-FA252B919456")]
    [System.Runtime.InteropServices.TypeLibType(4288)]
    public interface IUsgValues {
        
        /// <summary>
        /// Read-only, and each read is a native call, so a loop condition that reads Count calls
        /// into the object on every pass.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        int Count {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1)]
            get;
        }
        
        /// <summary>
        /// DispId 0 makes Item the default member for late-bound callers. From C# it is an ordinary
        /// method call; with Count 4, the indexes are 0, 1, 2 and 3.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0)]
        int Item([System.Runtime.InteropServices.In()] int index);
    }
    
    /// <summary>
    /// A focal zone: its focus point and the depths where the zone begins and ends.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct tagFocalZone {
        
        /// <summary>
        /// The field order sets the native layout: focusPoint at offset 0, startDepth at 4 and
        /// endDepth at 8, 12 bytes in all. Reordering fields would scramble what GetFocalZone
        /// returns.
        /// </summary>
        public int focusPoint;
        
        public int startDepth;
        
        public int endDepth;
    }
    
    /// <summary>
    /// What a usage limit does when its countdown runs out.
    /// </summary>
    public enum tagLimiterAction {
        
        /// <summary>
        /// These numbers cross COM as ints, so each member has to keep its number. Renaming a
        /// member changes nothing native, but renumbering one does.
        /// </summary>
        LIMITER_ACTION_NONE = 0,
        
        LIMITER_ACTION_WARN = 1,
        
        LIMITER_ACTION_STOP = 2,
    }
    
    /// <summary>
    /// What the countdown of a usage limit counts.
    /// </summary>
    public enum tagLimiterCounterType {
        
        /// <summary>
        /// Explicit values, as in the other enums here; the native side sees only the number.
        /// </summary>
        LIMITER_COUNTER_HOURS = 0,
        
        LIMITER_COUNTER_DAYS = 1,
    }
    
    /// <summary>
    /// The kind of usage limit set on a device.
    /// </summary>
    public enum tagLimiterType {
        
        /// <summary>
        /// Zero is the default of any tagLimiterType variable, so an unset field reads as
        /// LIMITER_TYPE_NONE.
        /// </summary>
        LIMITER_TYPE_NONE = 0,
        
        LIMITER_TYPE_USAGE_TIME = 1,
        
        LIMITER_TYPE_EXPIRY_DATE = 2,
    }
    
    /// <summary>
    /// The Windows palette entry: one byte each for red, green, blue and flags.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1)]
    public struct tagPALETTEENTRY {
        
        /// <summary>
        /// Pack=1 with four bytes gives offsets 0, 1, 2 and 3 and a 4-byte struct with no padding;
        /// the field order is red, green, blue, flags.
        /// </summary>
        public byte peRed;
        
        public byte peGreen;
        
        public byte peBlue;
        
        public byte peFlags;
    }
    
    /// <summary>
    /// The state of a data stream's scanning.
    /// </summary>
    public enum tagScanState {
        
        /// <summary>
        /// Zero is the default, so an unset tagScanState reads as SCAN_STATE_STOP.
        /// </summary>
        SCAN_STATE_STOP = 0,
        
        SCAN_STATE_RUN = 1,
    }
    
    /// <summary>
    /// A range of values from minimum to maximum, both included, in steps of step.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct tagValueStepping {
        
        /// <summary>
        /// Three ints at offsets 0, 4 and 8. For example, with minimum 10, maximum 20 and step 5,
        /// the values are 10, 15 and 20.
        /// </summary>
        public int minimum;
        
        public int maximum;
        
        public int step;
    }
    
    /// <summary>
    /// The control object that IUsgDataView.GetControlObj hands out; the caller casts it to the
    /// control interface it asked for. ControlChanged reports the DispId of what changed.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("9CE031BA-E44B-41AF-BAC5-11F3A4FD0F5A")]
    public interface UsgControl : IUsgControlChangeSink_Event {
    }
}
