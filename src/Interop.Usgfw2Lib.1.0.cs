/*
 * Declares managed views of COM interfaces so that .NET code can call native objects and receive
 * callbacks from them. Most control interfaces share one shape: an int Current that can be read
 * and written, and an IUsgValues collection from Values. IUsgDataStream and IUsgDataView hand out
 * these control objects, looked up by interface ID and, in the view's case, by scan mode and
 * stream. The sink interfaces declare methods an implementer receives, and the paired delegates
 * and _Event interfaces give ControlChanged and OnControlChanged an event form. No state is kept
 * here, and each interface's member order, GUID and DispIds must match the native type library.
 */
namespace Usgfw2Lib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Current's getter and setter share DispId 1, so a late-bound caller is routed by invoke kind
    /// (property get or put), not by a distinct ID.
    /// </summary>
    [TypeLibType(0x1080), ComImport, Guid("2CB1500C-8196-47FF-BECF-61947E0192C5")]
    public interface IUsgCompoundFrames
    {
        [DispId(1)]
        int Current { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Values is read-only and comes back as an interface pointer, so the caller receives an
        /// IUsgValues wrapper rather than a copy of the values.
        /// </summary>
        [DispId(2)]
        IUsgValues Values { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// An implementer of this interface receives one ControlChanged call carrying an int DISPID and
    /// an int flags word; nothing here interprets either value.
    /// </summary>
    [Guid("9E38438A-733B-4784-8C68-60241ED49859"), TypeLibType(0x1080), ComImport]
    public interface IUsgControlChangeSink
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void ControlChanged([In] int dispId, [In] int flags);
    }

    /// <summary>
    /// The delegate copies ControlChanged's parameter list exactly, so a handler gets the same two
    /// ints. ComVisible(false) keeps it out of COM registration.
    /// </summary>
    [ComVisible(false)]
    public delegate void IUsgControlChangeSink_ControlChangedEventHandler([In] int dispId, [In] int flags);

    /// <summary>
    /// The managed event side of IUsgControlChangeSink: a handler attached to ControlChanged is
    /// called where the sink's ControlChanged would be.
    /// </summary>
    [ComVisible(false)]
    public interface IUsgControlChangeSink_Event
    {
        event IUsgControlChangeSink_ControlChangedEventHandler ControlChanged;
    }

    /// <summary>
    /// Both methods report the same event in two forms. OnControlChanged takes the control's IID as
    /// a Guid and ScanMode as uint, while OnControlChangedBSTR takes the IID as a BSTR string and
    /// ScanMode as int. A maintainer converting between them must handle that sign difference.
    /// </summary>
    [Guid("AFA64E76-249A-4606-8EEF-E4FD802AE9EF"), ComImport, TypeLibType(0x1080)]
    public interface IUsgCtrlChangeCommon
    {
        /// <summary>
        /// The Guid is passed by reference only to match a pointer parameter; [In] means changes
        /// made by the callee are not copied back.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnControlChanged([In] ref Guid riidCtrl, [In] uint ScanMode, [In] int streamId, [In, MarshalAs(UnmanagedType.Interface)] UsgControl pControlObj, [In] int dispId, [In] int flags);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void OnControlChangedBSTR([In, MarshalAs(UnmanagedType.BStr)] string ctrlGUID, [In] int ScanMode, [In] int streamId, [In, MarshalAs(UnmanagedType.Interface)] UsgControl pControlObject, [In] int dispId, [In] int flags);
    }

    /// <summary>
    /// Only the Guid-based OnControlChanged has a delegate and an _Event entry; the BSTR variant
    /// has no managed event form.
    /// </summary>
    [ComVisible(false)]
    public delegate void IUsgCtrlChangeCommon_OnControlChangedEventHandler([In] ref Guid riidCtrl, [In] uint ScanMode, [In] int streamId, [In, MarshalAs(UnmanagedType.Interface)] UsgControl pControlObj, [In] int dispId, [In] int flags);

    [ComVisible(false)]
    public interface IUsgCtrlChangeCommon_Event
    {
        event IUsgCtrlChangeCommon_OnControlChangedEventHandler OnControlChanged;
    }

    [Guid("3D9B6FC0-2AB7-4CFE-8B04-32D939F80DFE"), ComImport, TypeLibType(0x1080)]
    public interface IUsgDataSourceRF
    {
        [DispId(1)]
        int Current { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(2)]
        IUsgValues Values { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// The stream's getters return plain values or objects, and ScanState is the only member that
    /// can be written.
    /// </summary>
    [Guid("EDF488C3-5BE4-4D32-B96F-D9BDDFC77C43"), ComImport, TypeLibType(0x1080)]
    public interface IUsgDataStream
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        uint GetStreamMode();
        /// <summary>
        /// The result is typed as object (IUnknown), so the caller must cast it, for example
        /// casting to IUsgDepth after passing typeof(IUsgDepth).GUID as riid; the cast performs a
        /// QueryInterface on the returned object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetControlObj([In] ref Guid riid);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.Interface)]
        IUsgMixerControl GetMixerControl();
        /// <summary>
        /// The lower-case name stands as declared, and its DispId 4 must not change.
        /// </summary>
        [DispId(4)]
        uint streamId { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(5)]
        tagScanState ScanState { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    [Guid("BFEF8670-DBC1-4B47-BC01-BBBCA174DD31"), TypeLibType(0x1080), ComImport]
    public interface IUsgDataView
    {
        /// <summary>
        /// The view's DispIds run 4, 6, 7; the gaps are part of the late-bound contract, so the
        /// numbers must not be renumbered.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void GetScanModeObj([In] uint ScanMode, [MarshalAs(UnmanagedType.Interface)] out IUsgScanMode pUsgScanMode);
        /// <summary>
        /// Unlike IUsgDataStream.GetControlObj, this lookup also takes a scan mode and a stream ID,
        /// and it returns the control through an out parameter typed as UsgControl.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void GetControlObj([In] ref Guid riidCtrl, [In] uint ScanMode, [In] uint streamId, [MarshalAs(UnmanagedType.Interface)] out UsgControl ppObj);
        /// <summary>
        /// FileName crosses as a BSTR; createFlags is passed through unexamined.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)] [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        IUsgFileStorage CreateUsgfwFile([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int createFlags);
    }

    [Guid("812D829E-9D55-406A-B89D-31A410839F87"), ComImport, TypeLibType(0x1080)]
    public interface IUsgDepth
    {
        /// <summary>
        /// The setter is declared before the getter. The accessors take their vtable slots in
        /// declared order, so that order must stay; the DispId decides only late-bound calls.
        /// </summary>
        [DispId(1)]
        int Current { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] set; [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(2)]
        IUsgValues Values { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, TypeLibType(0x1080), Guid("360D17D2-A12A-4BD0-8051-DA3CCBFBB9B7")]
    public interface IUsgDeviceCapabilities
    {
        /// <summary>
        /// The call yields two results, the int return value and the Capability out value, and
        /// callers must read them separately.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        int ScanModeCaps([In] int Parameter, [In] uint ScanMode, out int Capability);
    }

    /// <summary>
    /// Six callbacks cover arrival, removal and state change for two kinds of device object, each
    /// passed as IUnknown. Every reserved argument is [In, Out], so a value the implementer writes
    /// is copied back to the caller.
    /// </summary>
    [ComImport, Guid("9717780E-AAAF-4FD2-835A-80910E1E803E"), TypeLibType(0x1080)]
    public interface IUsgDeviceChangeSink
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnProbeArrive([In, MarshalAs(UnmanagedType.IUnknown)] object pUsgProbe, [In, Out] ref uint reserved);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void OnBeamformerArrive([MarshalAs(UnmanagedType.IUnknown), In] object pUsgBeamformer, [In, Out] ref uint reserved);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void OnProbeRemove([In, MarshalAs(UnmanagedType.IUnknown)] object pUsgProbe, [Out, In] ref uint reserved);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void OnBeamformerRemove([In, MarshalAs(UnmanagedType.IUnknown)] object pUsgBeamformer, [In, Out] ref uint reserved);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void OnProbeStateChanged([In, MarshalAs(UnmanagedType.IUnknown)] object pUsgProbe, [Out, In] ref uint reserved);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void OnBeamformerStateChanged([In, MarshalAs(UnmanagedType.IUnknown)] object pUsgBeamformer, [In, Out] ref uint reserved);
    }

    /// <summary>
    /// State is read and written through GetState and SetState methods rather than a property. The
    /// countdown value is a 64-bit long, unlike the int-valued controls elsewhere.
    /// </summary>
    [Guid("7BFC9DF8-0589-4438-B238-FAA5CF4224C7"), ComImport, TypeLibType(0x1080)]
    public interface IUsgDeviceLimiter
    {
        [DispId(1)]
        tagLimiterType LimiterType { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(2)]
        tagLimiterAction LimiterLevel { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(3)]
        long CountdownValue { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(4)]
        tagLimiterCounterType CountdownType { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        int GetState();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void SetState([In] int newVal);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void ResetCounter();
    }

    [Guid("F78B3D8F-F0D9-4129-A0C1-B9977577BEA2"), ComImport, TypeLibType(0x1080)]
    public interface IUsgDopplerBaseLine
    {
        /// <summary>
        /// This uses the same set-then-get accessor order as IUsgDepth.Current, and that order must
        /// be kept.
        /// </summary>
        [DispId(1)]
        int Current { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] set; [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(2)]
        IUsgValues Values { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [Guid("39B7413A-07E4-492D-8A38-5A5E788E30D1"), ComImport, TypeLibType(0x1080)]
    public interface IUsgDopplerColorMap
    {
        /// <summary>
        /// Each table is passed by reference as a tagPALETTEENTRY with its entry count in a
        /// separate int, so nothing here checks a count against the managed argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void SetColorMap([In] ref tagPALETTEENTRY pTable1, [In] int size1, [In] ref tagPALETTEENTRY pTable2, [In] int size2);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void GetPaletteEntries([In] int startIndex, [In] int entries, out tagPALETTEENTRY pPalEntries);
    }

    [TypeLibType(0x1080), Guid("5134078D-9B3D-4DB4-B7F6-BAF5C60180E0"), ComImport]
    public interface IUsgDopplerColorPriority
    {
        [DispId(1)]
        int Current { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] set; [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(2)]
        IUsgValues Values { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// PriorityMode lists get before set, the reverse of Current on the same interface; each
        /// property keeps its own slot order.
        /// </summary>
        [DispId(3)]
        int PriorityMode { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    [TypeLibType(0x1080), Guid("CD490C38-98B9-487A-9B91-653C806FFD21"), ComImport]
    public interface IUsgDopplerColorThreshold
    {
        [DispId(1)]
        int Current { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] set; [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(2)]
        IUsgValues Values { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [Guid("B27183A9-33AF-40AC-A132-11F034DE7817"), TypeLibType(0x1080), ComImport]
    public interface IUsgDopplerColorTransparency
    {
        [DispId(1)]
        int Current { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] set; [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(2)]
        IUsgValues Values { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// TransparencyMode also lists get before set, unlike Current above it.
        /// </summary>
        [DispId(3)]
        int TransparencyMode { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    [Guid("2BFE46DC-DD1A-42C8-8BDB-D034D5FA04DB"), TypeLibType(0x1080), ComImport]
    public interface IUsgDopplerCorrectionAngle
    {
        [DispId(1)]
        int Current { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] set; [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(2)]
        IUsgValues Values { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, TypeLibType(0x1080), Guid("D37B8F18-417C-406B-8E5D-BAEC11623428")]
    public interface IUsgDopplerPRF
    {
        [DispId(1)]
        int Current { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] set; [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(2)]
        IUsgValues Values { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// IndexerName makes this indexer's getter get_VisibleMin, with DispId 3. C# callers write
        /// prf[units] to read the minimum for a given units argument.
        /// </summary>
        [IndexerName("VisibleMin"), DispId(3)]
        int this[[In] int units] { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// SpecialName marks this as a property accessor in metadata, but C# does not bind it as a
        /// property, so callers invoke get_VisibleMax(units) directly. It pairs with the VisibleMin
        /// indexer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4), SpecialName]
        int get_VisibleMax([In] int units);
    }

    [ComImport, Guid("C500DFDD-ACA3-4594-A0EE-75C089B3980C"), TypeLibType(0x1080)]
    public interface IUsgDopplerPacketSize
    {
        /// <summary>
        /// The Current and Values layout matches the other Doppler controls, with set before get.
        /// </summary>
        [DispId(1)]
        int Current { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] set; [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(2)]
        IUsgValues Values { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
