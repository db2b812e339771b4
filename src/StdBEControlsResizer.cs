using System;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Primavera.Platform.Collections;

using System.Runtime.CompilerServices;
using UpgradeHelpers.Helpers;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using Binder = Microsoft.CSharp.RuntimeBinder.Binder;
using UpgradeHelpers.Gui;

namespace StdPlatBE100
{
    /// <summary>
    /// Repositions and resizes registered controls in proportion to how much the form's client area
    /// changed since the last resize. Sizes are kept in twips, which is pixels times 15.
    /// </summary>
    [Guid("CC4E3E99-17D3-4D11-A15D-02BEFDA41696"), ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class StdBEControlsResizer : IStdBEControlsResizer
    {
        const int SWP_SHOWWINDOW = 0x0040;
        const int HWND_TOP = 0;
        /// <summary>
        /// True from SaveFromSize until the first ResizeAll completes. The first resize uses it to
        /// reset the baseline.
        /// </summary>
        private bool m_blnFormLoadFirstTime = false;// indica que o FORM aparece pela 1ª vez ou não
        private int m_intMinimalHeight = 0;
        private int m_intMinimalWidth = 0;
        private int m_intSetMinimalHeight = 0;
        private int m_intSetMinimalWidth = 0;
        private bool m_blnSetMinimalSize = false;//indica se opera por defeito com os mínimos do tamanho ou usa o tamanho set_Startup
        private bool m_blnSetStartUpSize = false;//indica se opera por defeito com os mínimos do tamanho ou usa o tamanho set_Startup
        private int m_intScaleFx = 0;
        private int m_intScaleFy = 0;
        private Form m_objFrmTemp = null;
        /// <summary>
        /// Client-area baseline in twips against which each resize delta is measured. It is updated
        /// after every resize that changes size.
        /// </summary>
        private TypeFrmSize m_typMySize = default(TypeFrmSize);
        private PrimaveraOrderedDictionary m_colRControlos = null;

        /// <summary>
        /// A form narrower or shorter than these twip minimums gets no delta on that axis, so
        /// controls stay put.
        /// </summary>
        public int SetMinimalHeight
        {
            set
            {
                m_intSetMinimalHeight = value;
            }
        }

        public int SetMinimalWidth
        {
            set
            {
                m_intSetMinimalWidth = value;
            }
        }


        //funções
        /// <summary>
        /// Adicionar controlos a redimensionar
        /// </summary>
        public void AddControl(string strControl, bool blnLeft, bool blnWidth, bool blnTop, bool blnHeight, int intPctlLeft = 0, int intNctlWidth = 0, int intPctlTop = 0, int intNctlHeight = 0)
        {
            string strTemp = "";
            int intLeft = 0;
            int intWidth = 0;
            int intTop = 0;
            int intHeight = 0;
            string[] strRmse = null;
            string strIndice = "";
            string strTempControl = "";

            try
            {
                if (blnLeft == true)
                {
                    intLeft = 1;
                }
                else
                {
                    intLeft = 0;
                }
                if (blnWidth == true)
                {
                    intWidth = 1;
                }
                else
                {
                    intWidth = 0;
                }
                if (blnTop == true)
                {
                    intTop = 1;
                }
                else
                {
                    intTop = 0;
                }
                if (blnHeight == true)
                {
                    intHeight = 1;
                }
                else
                {
                    intHeight = 0;
                }
                if (intPctlLeft == 0)
                {
                    intPctlLeft = 1;
                }
                if (intNctlWidth == 0)
                {
                    intNctlWidth = 1;
                }
                if (intPctlTop == 0)
                {
                    intPctlTop = 1;
                }
                if (intNctlHeight == 0)
                {
                    intNctlHeight = 1;
                }
                // "grid(3)" splits into "grid" and "3)". The last character of the second part is
                // dropped to get index "3". Names without "(" get an empty index.
                strRmse = Strings.Split(strControl, "(", -1, CompareMethod.Text);//faz o split do controlo c/indice
                if (strRmse.GetUpperBound(0) == 1)
                {//controlo tem indice
                    strTempControl = strRmse[0].Trim();
                    strIndice = strRmse[1].Substring(0, Math.Min(Strings.Len(strRmse[1]) - 1, strRmse[1].Length)).Trim();
                }
                else
                {//controlo não tem indice
                    strTempControl = strControl;
                    strIndice = "";
                }
                // Record layout read back by ResizeAll: 0 name, 1 left, 2 width, 3 top, 4 height,
                // 5 left weight, 6 width divisor, 7 top weight, 8 height divisor, 9 index.
                strTemp = strTempControl + ";" + intLeft.ToString() + ";" + intWidth.ToString() + ";" + intTop.ToString() + ";" + intHeight.ToString() + ";" + intPctlLeft.ToString() + ";" + intNctlWidth.ToString() + ";" + intPctlTop.ToString() + ";" + intNctlHeight.ToString() + ";" + strIndice;
                // A new GUID key lets the same control be registered more than once.
                m_colRControlos.Add(Guid.NewGuid().ToString(), strTemp);
            }
            catch { }
        }

        /// <summary>
        /// Fazer o redimensionamento do formulário (resize)
        /// </summary>
        public void ResizeAll()
        {
            float flMudaLargura = 0;
            float flMudaAltura = 0;
            string[] strRmse = null;
            bool blnControloEncontrado = false;

            try
            {

                //se o form estiver minimizado não será necessário fazer nada, filtro pode ser feito na função resize do form; mas fica aqui por segurança
                if (m_objFrmTemp.WindowState == FormWindowState.Minimized)
                {
                    return;
                }

                //Verifica se o form esta maximixado na 1ª vez que corre a função resize
                if ((m_objFrmTemp.WindowState == FormWindowState.Maximized) && (m_blnFormLoadFirstTime == true))
                {
                    // A form that opens maximized measures its change from the minimum client
                    // size, not from the already-maximized one.
                    m_typMySize.Height = m_intMinimalHeight - m_intScaleFy;
                    m_typMySize.Width = m_intMinimalWidth - m_intScaleFx;
                }

                //Verifica se o form esta normal na 1ª vez que corre a função resize
                if ((m_objFrmTemp.WindowState == FormWindowState.Normal) && (m_blnFormLoadFirstTime == true))
                {
                    // A form that opens at exactly its minimum outer size takes its current client
                    // area as the baseline.
                    if (Convert.ToInt32(m_objFrmTemp.Width * 15) == m_intMinimalWidth && Convert.ToInt32(m_objFrmTemp.Height * 15) == m_intMinimalHeight)
                    {
                        m_typMySize.Width = Convert.ToInt32(m_objFrmTemp.ClientRectangle.Width * 15);
                        m_typMySize.Height = Convert.ToInt32(m_objFrmTemp.ClientRectangle.Height * 15);
                    }
                }

                //calcula variação (verifica se com o minimo setado é maior que o minimo normal ou não)
                if (m_objFrmTemp.Width * 15 < m_intSetMinimalWidth)
                {//usa os minimos standard
                    flMudaLargura = 0;
                }
                else
                {//usa os minimos set_Startupdo form
                    // Only the size of the change is kept here. The sign comes from re-testing the
                    // client width below. For example, 600 px against a 7500 twip baseline gives
                    // 9000-7500=1500 twips.
                    flMudaLargura = Math.Abs(Convert.ToInt32(m_objFrmTemp.ClientRectangle.Width * 15) - m_typMySize.Width);
                }

                //calcula variação (verifica se com o minimo setado é maior que o minimo normal ou não)
                if (m_objFrmTemp.Height * 15 < m_intSetMinimalHeight)
                {//usa os minimos standard
                    flMudaAltura = 0;
                }
                else
                {//usa os minimos set_Startupdo form
                    flMudaAltura = Math.Abs(Convert.ToInt32(m_objFrmTemp.ClientRectangle.Height * 15) - m_typMySize.Height);
                }

                //fazer o resize dos controlos
                for (int inti = 1; inti <= m_colRControlos.Count; inti++)
                {
                    strRmse = Strings.Split((string)m_colRControlos[inti - 1], ";", -1, CompareMethod.Text);//faz o split do controlo c/indice
                    foreach (System.Windows.Forms.Control objControlo in ContainerHelper.Controls(m_objFrmTemp))
                    {
                        // Names are matched case-insensitively. Only the first matching control,
                        // with the right index when one is set, is changed, because of the break.
                        if (objControlo.Name.ToUpper() == strRmse[0].ToUpper())
                        {
                            blnControloEncontrado = true;
                            //verifica se tem indice associado; se tiver o indice no controlo tem que ser igual
                            if (Strings.Len(strRmse[9]) > 0)
                            {
                                if (Convert.ToInt32(double.Parse(strRmse[9])) != ControlArrayHelper.GetControlIndex(objControlo))
                                {
                                    blnControloEncontrado = false;
                                }
                            }
                            if (blnControloEncontrado == true)
                            {
                                //WIDTH
                                if (StringsHelper.ToDoubleSafe(strRmse[2]) == 1)
                                {
                                    //se aumentar o tamanho
                                    if ((Convert.ToInt32(m_objFrmTemp.ClientRectangle.Width * 15) - m_typMySize.Width) > 0)
                                    {
                                        // The delta is divided by the width divisor and converted
                                        // back to pixels. 1500 twips with divisor 2 gives
                                        // 1500/2/15 = 50 px wider.
                                        objControlo.Width = Convert.ToInt32(objControlo.Width + flMudaLargura / Convert.ToInt32(double.Parse(strRmse[6])) / 15);
                                    }//se diminuir o tamanho
                                    else if ((Convert.ToInt32(m_objFrmTemp.ClientRectangle.Width * 15) - m_typMySize.Width) < 0)
                                    {
                                        objControlo.Width = Convert.ToInt32(objControlo.Width - flMudaLargura / Convert.ToInt32(double.Parse(strRmse[6])) / 15);
                                    }

                                }
                                //LEFT
                                if (StringsHelper.ToDoubleSafe(strRmse[1]) == 1)
                                {
                                    //se aumentar o tamanho
                                    if ((Convert.ToInt32(m_objFrmTemp.ClientRectangle.Width * 15) - m_typMySize.Width) > 0)
                                    {
                                        // The left edge moves by delta/divisor*weight. 1500 twips
                                        // with divisor 2 and weight 1 gives a move of 50 px.
                                        objControlo.Left = Convert.ToInt32(objControlo.Left + flMudaLargura / Convert.ToInt32(double.Parse(strRmse[6])) * Convert.ToInt32(double.Parse(strRmse[5])) / 15);
                                    }
                                    //se diminuir o tamanho
                                    else if ((Convert.ToInt32(m_objFrmTemp.ClientRectangle.Width * 15) - m_typMySize.Width) < 0)
                                    {
                                        objControlo.Left = Convert.ToInt32(objControlo.Left - flMudaLargura / Convert.ToInt32(double.Parse(strRmse[6])) * Convert.ToInt32(double.Parse(strRmse[5])) / 15);
                                    }

                                }

                                //HEIGHT
                                if (StringsHelper.ToDoubleSafe(strRmse[4]) == 1)
                                {
                                    //se aumentar o tamanho
                                    if (Convert.ToInt32(m_objFrmTemp.ClientRectangle.Height * 15) - m_typMySize.Height > 0)
                                    {
                                        objControlo.Height = Convert.ToInt32(objControlo.Height + flMudaAltura / Convert.ToInt32(double.Parse(strRmse[8])) / 15);
                                    }
                                    //se diminuir o tamanho
                                    else if ((Convert.ToInt32(m_objFrmTemp.ClientRectangle.Height * 15) - m_typMySize.Height) < 0)
                                    {
                                        objControlo.Height = Convert.ToInt32(objControlo.Height - flMudaAltura / Convert.ToInt32(double.Parse(strRmse[8])) / 15);
                                    }

                                }

                                //TOP
                                if (StringsHelper.ToDoubleSafe(strRmse[3]) == 1)
                                {
                                    //se aumentar o tamanho
                                    if (Convert.ToInt32(m_objFrmTemp.ClientRectangle.Height * 15) - m_typMySize.Height > 0)
                                    {
                                        objControlo.Top = Convert.ToInt32(objControlo.Top + flMudaAltura / Convert.ToInt32(double.Parse(strRmse[8])) * Convert.ToInt32(double.Parse(strRmse[7])) / 15);
                                    }
                                    //se diminuir o tamanho
                                    else if ((Convert.ToInt32(m_objFrmTemp.ClientRectangle.Height * 15) - m_typMySize.Height) < 0)
                                    {
                                        objControlo.Top = Convert.ToInt32(objControlo.Top - flMudaAltura / Convert.ToInt32(double.Parse(strRmse[8])) * Convert.ToInt32(double.Parse(strRmse[7])) / 15);
                                    }

                                }
                                break;
                            }
                        }
                    }
                }
                // Moving the baseline only when there was a change means each resize applies just
                // the increment from the previous one.
                if (flMudaLargura > 0)
                {//Se o tamanho foi alterado, então muda o tamanho para os novos valores
                    m_typMySize.Width = Convert.ToInt32(m_objFrmTemp.ClientRectangle.Width * 15);
                }
                if (flMudaAltura > 0)
                { //Se o tamanho foi alterado, então muda o tamanho para os novos valores
                    m_typMySize.Height = Convert.ToInt32(m_objFrmTemp.ClientRectangle.Height * 15);
                }

                m_blnFormLoadFirstTime = false;//depois do 1ª resize (ao fazer load do form) coloca false

            }
            catch
            {
                if (flMudaLargura > 0)
                {//Se o tamanho foi alterado, então muda o tamanho para os novos valores
                    m_typMySize.Width = Convert.ToInt32(m_objFrmTemp.ClientRectangle.Width * 15);
                }
                if (flMudaAltura > 0)
                { //Se o tamanho foi alterado, então muda o tamanho para os novos valores
                    m_typMySize.Height = Convert.ToInt32(m_objFrmTemp.ClientRectangle.Height * 15);
                }
            }
        }


        /// <summary>
        /// Guardar tamanho original do form - função para ser chamada no form_Load ou no form_activate quando abre um form (ex: PRJEstruturaDaObra / PCEstruturaDaObra -> MDI)
        /// </summary>
        public void SaveFromSize(Form objForm)
        {
            m_objFrmTemp = objForm;
            //Calcular altura e largura (set dos pixéis)
            m_intScaleFy = Convert.ToInt32(m_objFrmTemp.Height * 15 - m_objFrmTemp.ClientRectangle.Height * 15);
            m_intScaleFx = Convert.ToInt32(m_objFrmTemp.Width * 15 - m_objFrmTemp.ClientRectangle.Width * 15);

            // The configured minimum overrides the current height only for MDI children whose
            // height differs from it.
            if (((m_objFrmTemp.Height * 15) != m_intSetMinimalHeight) && (m_objFrmTemp.MdiParent != null))
            {//Se alterar a altura
                m_intMinimalHeight = m_intSetMinimalHeight;
            }
            else
            {
                m_intMinimalHeight = Convert.ToInt32(m_objFrmTemp.Height * 15);
            }

            if (((m_objFrmTemp.Width * 15) != (m_intSetMinimalWidth)) && (m_objFrmTemp.MdiParent != null))
            {//Se alterar a Largura
                m_intMinimalWidth = m_intSetMinimalWidth;
            }
            else
            {
                m_intMinimalWidth = Convert.ToInt32(m_objFrmTemp.Width * 15);
            }
            if ((((m_objFrmTemp.Height * 15) != m_intMinimalHeight)))
            {
                //para o resize do FORM
                //obter e guardar tamanho minimo do JANELA
                m_typMySize.Height = m_intMinimalHeight - m_intScaleFy;
            }
            else
            {//USAR O TAMANHO DO FORM
                m_typMySize.Height = Convert.ToInt32(m_objFrmTemp.ClientRectangle.Height * 15);
            }
            if ((((m_objFrmTemp.Width * 15) != m_intMinimalWidth)))
            {
                //para o resize do FORM
                //obter e guardar tamanho minimo do JANELA
                m_typMySize.Width = m_intMinimalWidth - m_intScaleFx;
            }
            else
            {//USAR O TAMANHO DO FORM
                m_typMySize.Width = Convert.ToInt32(m_objFrmTemp.ClientRectangle.Width * 15);
            }


            // Marks the next ResizeAll as the first one, so it re-evaluates the baseline.
            m_blnFormLoadFirstTime = true;
        }

        private struct TypeFrmSize
        {
            public int Height;
            public int Width;
        }

        public StdBEControlsResizer()
        {
            m_colRControlos = new Primavera.Platform.Collections.PrimaveraOrderedDictionary();
        }

        ~StdBEControlsResizer()
        {
            m_colRControlos = null;
            m_objFrmTemp = null;
        }

    }
}
