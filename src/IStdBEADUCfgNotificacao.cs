/*
 * Declares the COM contract for notification settings. It pairs a Mail flag with a StdBEADUMail
 * object and an SMS flag with a StdBEADUSms object.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    [Guid("641CD7FE-D470-4280-8EE0-6880F537BAB8")]
    [ComVisible(true)]
    public interface IStdBEADUCfgNotificacao
    {
        [DispId(0)]
        bool Mail { get; set; }

        [DispId(1)]
        StdBEADUMail ConfigMail { get; set; }

        [DispId(2)]
        bool SMS { get; set; }

        [DispId(3)]
        StdBEADUSms ConfigSMS { get; set; }
    }
}
