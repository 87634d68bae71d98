/*
 * Declares a dispatch-only COM interface whose single method takes an array of arguments and
 * returns an array of results.
 */
using System;
using System.Runtime.InteropServices;

namespace TextSearchWinComLib
{
    [ComVisible(true)]
    [Guid("E7157CC0-B3AB-4B77-9303-EC9C46743547")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISearchCom
    {
        [DispId(1)]
        Array SearchComFunc([In] Array argvs);
    }    
}
