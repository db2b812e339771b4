/*
 * Holds one trace event as a COM-visible record: a customer identifier, a trace key, a count and a
 * numeric type. Each value sits in its own field with a plain getter and setter, and there is no
 * validation or serialization here.
 */
using System;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    [Guid("C8E7E936-43CF-48FE-B2AC-EA3AEF041191")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class StdBEFumEvento : IStdBEFumEvento
    {
        #region Variáveis Privadas

        private string m_strCustomerID;
        private string m_strTraceKey;
        private int m_lngTraceCount;
        private int m_intTraceType;

        #endregion Variáveis Privadas

        #region Propriedades

        public string CustomerID
        {
            get { return m_strCustomerID; }
            set { m_strCustomerID = value; }
        }

        public string TraceKey
        {
            get { return m_strTraceKey; }
            set { m_strTraceKey = value; }
        }

        public int TraceCount
        {
            get { return m_lngTraceCount; }
            set { m_lngTraceCount = value; }
        }

        public int TraceType
        {
            get { return m_intTraceType; }
            set { m_intTraceType = value; }
        }

        #endregion Propriedades

        #region Construtor

        /// <summary>
        /// Sets the strings to empty and the numbers to zero. A fresh instance therefore returns ""
        /// rather than null from CustomerID and TraceKey until a caller assigns null itself.
        /// </summary>
        public StdBEFumEvento()
        {
            m_strCustomerID = "";
            m_strTraceKey = "";
            m_lngTraceCount = 0;
            m_intTraceType = 0;
        }

        #endregion Construtor

    }
}
