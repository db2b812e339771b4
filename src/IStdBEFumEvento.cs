/*
 * Declares a COM-visible record of four read-write fields: the CustomerID and TraceKey strings and
 * the TraceCount and TraceType integers.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    [Guid("E61BC6A3-681C-4963-B59A-79AA3C7648BB")]
    [ComVisible(true)]
    public interface IStdBEFumEvento
    {
        [DispId(0)]
        string CustomerID { get; set; }

        [DispId(1)]
        string TraceKey { get; set; }

        [DispId(2)]
        int TraceCount { get; set; }

        [DispId(3)]
        int TraceType { get; set; }
    }
}
