/*
 * Shows configuration pages supplied by plugins inside a form with a side bar. On init the plugin
 * manager loads plugins, and each instance becomes a button in a bar chosen by its display group;
 * instances are kept by id in Plugins, and a repeated id is logged instead of added. Clicking a
 * button fetches or creates that plugin's content form, which is cached by id in PluginForms,
 * places it in the client panel and brings it to the front. Closing first asks each live content
 * form whether it can close and stays open on the first refusal.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Widgets; 

namespace Garrorio.Studio.Extension.PluginManager.Forms
{
    public partial class frmConfiguration : frmBase
    {
        PluginManager manager = new PluginManager();

        /// <summary>
        /// Holds the first instance seen for each id; later instances with the same id get no
        /// button and are only logged.
        /// </summary>
        Dictionary<string, IConfigPlugin> Plugins = new Dictionary<string, IConfigPlugin>();

        /// <summary>
        /// Maps plugin id to its content form; an entry can hold a disposed form, so readers check
        /// IsDisposed before reusing it.
        /// </summary>
        System.Collections.Hashtable PluginForms = new System.Collections.Hashtable();
        public frmConfiguration()
        {
            InitializeComponent();
            // Publishes this instance through ConfigUtils; creating another form overwrites it.
            ConfigUtils.ConfigurationForm = this;
        }

        public override string GetFormId()
        {
            return "Configuration";
        }

        protected override void FormInit()
        {
            // Set before base.FormInit runs, so the base initialisation already sees the content
            // type.
            this.FormType = UI.Constants.FormType.Content;

            base.FormInit();

            this.TitlePanel.Caption = "Configuration";
            // Must run before CreatePluginButtons, which enumerates manager.Plugins.
            manager.LoadPlugins();

            CreatePluginButtons();
            
        }
 
        private void btnClose_Click(object sender, EventArgs e)
        {
            CheckAndCloseForm();
        }

        void CheckAndCloseForm()
        {
            bool pluginFail = false;

            foreach (string id in this.PluginForms.Keys)
            {
                // Null and disposed entries count as closable.
                if (PluginForms[id] == null)
                    continue;

                if ((PluginForms[id] as frmBaseConfigContent).IsDisposed)
                    continue;
                else
                    if ((PluginForms[id] as frmBaseConfigContent).CanClose() == false)
                    {
                        pluginFail = true;
                        // With forms A, B and C where B refuses, the loop stops at B, C is never
                        // asked and the form stays open.
                        break;
                    }
            }

            if (!pluginFail)
                base.CloseForm();
        }

        /// <summary>
        /// Unknown ids and already disposed forms are ignored.
        /// </summary>
        public void CloseForm(string formid)
        {
            if (this.PluginForms.ContainsKey(formid))
            {
                if ((PluginForms[formid] as frmBaseConfigContent).IsDisposed == false)
                    (PluginForms[formid] as frmBaseConfigContent).CloseForm();
            }
        }

        #region plug-in management

        void CreatePluginButtons()
        {
            foreach (Plugin p in manager.Plugins)
            {
                IConfigPlugin ip = manager.CreatePluginInstance(p);

                // An instance that could not be created gets no button and is not recorded.
                if (ip == null)
                    continue;
 
                if(!Plugins.ContainsKey(ip.GetId()))
                {
                    ccBar toolbar = GetBar(ip.GetDisplayInfo().Group);

                    ccOutlookButton newOne = new ccOutlookButton();
                    // The Tag carries the plugin so ButtonClickEvent can recover it from the
                    // sender.
                    newOne.Tag = ip;
                    toolbar.Buttons.Add(newOne);
                    newOne.Caption = ip.GetDisplayInfo().Caption;
                    newOne.ForeColor = Color.Black;
                    newOne.GradientColor1 = barMain.GradientColor1;
                    newOne.GradientColor2 = barMain.GradientColor2;
                    newOne.BorderType = BorderType.Simple;
                    newOne.Click += new EventHandler(ButtonClickEvent);

                    Plugins.Add(ip.GetId(), ip);
                }
                else
                    WriteDuplicatePluginInfo(p, ip);
            }

            // Runs once, after every bar and button has been added.
            barMain.RearrangeBars();
        }


        private void WriteDuplicatePluginInfo(Plugin p, IConfigPlugin ip)
        {
            ConfigUtils.GetInteractBackInterface().WriteLog("Duplicate Plugin" + Environment.NewLine +
                                                            "Type: " + p.Type.ToString() + Environment.NewLine +
                                                            "Assembly: " + p.Assembly.ToString() + Environment.NewLine +
                                                            "File: " + p.File + Environment.NewLine +
                                                            "Plugin Id: " + ip.GetId());
        }

        private void ButtonClickEvent(object sender,EventArgs e)
        {
            if (!(sender is ccOutlookButton))
                return;

            ccOutlookButton btn = (sender as ccOutlookButton);
            IConfigPlugin plugin = (btn.Tag as IConfigPlugin);

            frmBaseConfigContent newForm = this.GetForm(plugin);

            // Assigned on every click, because a reused form also passes through here.
            newForm.ClientPanel = this.pnlClient;

            newForm.Execute();

            newForm.BringToFront();
        }

        private frmBaseConfigContent GetForm(IConfigPlugin plugin)
        {
            // A missing, null or disposed entry falls through to creating a fresh form.
            foreach (string id in this.PluginForms.Keys)
            {
                if (id == plugin.GetId())
                {
                    if (PluginForms[id] == null)
                        continue;
                    if ((PluginForms[id] as frmBaseConfigContent).IsDisposed == false)
                        return PluginForms[id] as frmBaseConfigContent;
                }
            }            

            frmBaseConfigContent newForm = plugin.CreateForm();

            // Hashtable.Add throws on an existing key, so a stale entry is removed first.
            if(PluginForms.Contains(plugin.GetId()))
                PluginForms.Remove(plugin.GetId());

            PluginForms.Add(plugin.GetId(), newForm);

            return newForm;
        }

        private ccBar GetBar(string Group)
        {
            foreach (ccBar b in this.barMain.Bars)
            {
                // Matches on InternalCaption, so a bar created earlier for the same group is
                // reused.
                if(b.InternalCaption == Group)
                    return b;
            }
             

            ccBar newBar = new ccBar();

            this.barMain.Bars.Add(newBar);

            newBar.Caption = Group;
            newBar.InternalCaption = Group;
            // The header gradient is the reverse of barMain's, while both button colours use its
            // first colour.
            newBar.GradientColor1 = barMain.GradientColor2;
            newBar.GradientColor2 = barMain.GradientColor1;
            newBar.HeaderButton.ForeColor = Color.Black;

            newBar.ButtonGradientColor1 = barMain.GradientColor1;
            newBar.ButtonGradientColor2 = barMain.GradientColor1;

            return newBar;
        }



        #endregion
    }
}
