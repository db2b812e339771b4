/*
 * Declares the COM-visible contract of a grid layout record: seven read-write string properties, a
 * StdBETipos layout-type enum and the edit-mode flag.
 */
using System;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
    
	[Guid("74F8FEE2-92B4-4266-B8E1-F19761A84608")]
	[ComVisible(true)]
	public interface IStdBEGridLayout {

        /// <summary>
        /// DispIds run from 8 here down to 0 on EmModoEdicao. Late-bound COM callers bind by these
        /// numbers, so renumbering or reusing one breaks them even if the names stay the same.
        /// </summary>
        [DispId(8)]
        string Totais 
        {
            get;
            set;
        }

        [DispId(7)]
        string Agrupamento 
        {
            get;
            set;
        }

        [DispId(6)]
        string ColOrdenacao 
        {
            get;
            set;
        }

        [DispId(5)]
        string ColOrdem 
        {
            get;
            set;
        }

        [DispId(4)]
        string ColTamanho
        {
            get;
            set;
        }

        [DispId(3)]
        string Utilizador 
        {
            get;
            set;
        }

        [DispId(2)]
        string Id
        {
            get;
            set;
        }

        [DispId(1)]
        StdBETipos.EnumTipoLayoutGrelha TipoLayoutGrelha 
        {
            get;
            set;
        }

		//Boolean indicador de estado de modo de edicao
		[DispId(0)]
		Boolean EmModoEdicao
		{
			get;
			set;
		}

	}
}
