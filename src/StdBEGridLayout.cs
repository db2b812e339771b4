/*
 * Holds one saved grid layout as plain strings and an enum: the layout kind, its Id and user, and
 * text for column widths, column order, sorting, grouping and totals. Setters store values as
 * given, and nothing here parses or checks the format of those strings.
 */
using System.Runtime.InteropServices;
using static StdPlatBE100.StdBETipos;


namespace StdPlatBE100
{
        /// <summary>
        /// With ClassInterfaceType.None, COM clients see only the members of IStdBEGridLayout, not
        /// an interface generated from the class.
        /// </summary>
        [ComVisible(true), Guid("4B406D38-A774-4C03-AAB4-34246343DBAF"), ClassInterface(ClassInterfaceType.None)]
        public class StdBEGridLayout : IStdBEGridLayout
        {
                private bool mEmModoEdicao = false;
                /// <summary>
                /// A new layout has kind lgOutro until TipoLayoutGrelha is set.
                /// </summary>
                private EnumTipoLayoutGrelha mTipoLayout = EnumTipoLayoutGrelha.lgOutro;
                private string mId = "";
                private string mUtilizador = "";
                /// <summary>
                /// The layout strings start empty, not null, so an untouched layout returns empty
                /// strings.
                /// </summary>
                private string mColTamanho = "";
                private string mColOrdem = "";
                private string mColOrdenacao = "";
                private string mAgrupamento = "";
                private string mTotais = "";

                public bool EmModoEdicao
                {
                        get { return mEmModoEdicao; }
                        set { mEmModoEdicao = value; }
                }

                public EnumTipoLayoutGrelha TipoLayoutGrelha
                {
                        get { return mTipoLayout; }
                        set { mTipoLayout = value; }
                }

                public string Id
                {
                        get { return mId; }
                        set { mId = value; }
                }

                public string Utilizador
                {
                        get { return mUtilizador; }
                        set { mUtilizador = value; }
                }


                public string ColTamanho
                {
                        get { return mColTamanho; }
                        set { mColTamanho = value; }
                }

                public string ColOrdem
                {
                        get { return mColOrdem; }
                        set { mColOrdem = value; }
                }

                public string ColOrdenacao
                {
                        get { return mColOrdenacao; }
                        set { mColOrdenacao = value; }
                }

                public string Agrupamento
                {
                        get { return mAgrupamento; }
                        set { mAgrupamento = value; }
                }

                public string Totais
                {
                        get { return mTotais; }
                        set { mTotais = value; }
                }

                /// <summary>
                /// Repeats the false that mEmModoEdicao's initializer already sets.
                /// </summary>
                public StdBEGridLayout()
                {
                        mEmModoEdicao = false;
                }

        }
}
