/*
 * Declares the COM contract for related information. It has a StdBECategoryInfo property, three
 * context properties typed as object, and methods to add named key values, clear and update.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace StdPlatBE100
{
    [Guid("55811EE3-283A-45AC-8F5F-5AE02C30CFF7")]
    [ComVisible(true)]
    public interface IStdBEInfRelacionada
    {
        [DispId(6)]
        void Atualiza();

        [DispId(5)]
        void AdicionaChave(string Nome, object Valor);

        [DispId(4)]
        void Limpa();

        [DispId(3)]
        StdBECategoryInfo BECategoryInfo
        {
            get;
            set;
        }

        /// <summary>
        /// MotorAplicacao, Plataforma and FormContexto have only setters, so callers cannot read
        /// them back through this interface.
        /// </summary>
        [DispId(2)]
        object MotorAplicacao
        {
            set;
        }

        [DispId(1)]
        object Plataforma
        {
            set;
        }

        [DispId(0)]
        object FormContexto
        {
            set;
        }

    }

}
