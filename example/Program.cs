// The library's example: drives the stand-in scanner in stubs/ through the library's interfaces.
using System;
using System.Linq;
using Usgfw2Lib;
using Usgfw2Lib.Stubs;

IUsgDataView view = new UsgDataView();
Guid gainId = typeof(IUsgGain).GUID;
view.GetControlObj(ref gainId, 0, 0, out UsgControl control);
var gain = (IUsgGain) control;
IUsgValues values = gain.Values;
Console.WriteLine("Gain values: " + string.Join(", ", Enumerable.Range(0, values.Count).Select(values.Item)));
control.ControlChanged += (dispId, flags) => Console.WriteLine("Gain changed (DispId " + dispId + ")");
gain.Current = values.Item(values.Count / 2);
Console.WriteLine("Gain is now " + gain.Current);
