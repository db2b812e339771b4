/*
 * Data for one menu entry: id, title, icon id, application, visibility, parent title, images, a
 * large-display flag, ribbon contexts and a nested StdBESBMenus of submenus. The constructor
 * creates an empty submenu collection and context list, makes the entry visible and assigns a new
 * Guid.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace StdPlatBE100
{
	[ComVisible(true), Guid("1C47C4B9-37C6-4839-A200-6CA4361E824C"), ClassInterface(ClassInterfaceType.None)]
	public class StdBESBMenu : IStdBESBMenu
    {
        #region Construtores e Destrutores
        public StdBESBMenu()
        {
            Submenus = new StdBESBMenus();
            Visivel = true;
            ContextosRibbon = new List<string>();
            // UniqueId has only a getter, so this constructor is the only place it is set, and
            // each instance gets its own Guid.NewGuid value.
            UniqueId = Guid.NewGuid();
           
        }
        ~StdBESBMenu()
        {
            Submenus = null;
            ContextosRibbon = null;
        }
        #endregion Construtores e Destrutores

        #region Propriedades

        public Guid UniqueId { get; }
        public List<string> ContextosRibbon { get; set; }
        public bool Grande { get; set; }

        public System.Drawing.Image Imagem { get; set; }

        public System.Drawing.Image ImagemGrande { get; set; }

        public string Id
        {
            get;set;
        }

        public string Titulo
        {
            get; set;
        }

        public string IdIcon
        {
            get; set;
        }

        public string Apl
        {
            get; set;
        }

        public bool Visivel
        {
            get; set;
        }

        public string TituloPai
        {
            get; set;
        }

        public StdBESBMenus Submenus
        {
            get; internal set;
        }
        #endregion Propriedades
    }
}
