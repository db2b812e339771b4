/*
 * Declares COM-visible notification settings as two pairs. Each pair is a bool switch with its own
 * configuration object: Mail goes with StdBEIDUMail and SMS goes with StdBEIDUSms.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace StdPlatBE100
{

    [Guid("38350181-83FE-4224-BC7B-52542B6C5BE8")]
    [ComVisible(true)]
    public interface IStdBEIDUCfgNotificacao
    {

        [DispId(3)]
        StdBEIDUSms ConfigSMS
        {
            get;
            set;
        }

        [DispId(2)]
        bool SMS
        {
            get;
            set;
        }

        [DispId(1)]
        StdBEIDUMail ConfigMail
        {
            get;
            set;
        }

        [DispId(0)]
        bool Mail
        {
            get;
            set;
        }

    }

}
