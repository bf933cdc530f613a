/*
 * Connects a repository of XML configurations to a tree configuration window by way of the generic
 * base manager, giving it a factory that builds one view model per configuration for the given
 * Revit document. The derived manager keeps that behaviour but switches off delete and rename
 * after each refresh.
 */
using Autodesk.Revit.DB;
using IxbeZa.CommonControls.UI.TreeConfiguration;
using IxbeZa.Repository.Configuration;
using IxbeZa.Repository.Repositories.Implementations;
using IxbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;

namespace IxbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.Controllers
{
    public class PartOrSheathingConfigurationVmConfigManager<T> : 
        CommonControls.UI.TreeConfiguration.Configuration.GenericConfigManager<T,PartOrSheathingConfigurationTreeWindowVM<T>>
        where T: class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
    {
        /// <summary>
        /// The lambda captures doc, so every configuration x the base passes in gets its own view
        /// model tied to the same document.
        /// </summary>
        public PartOrSheathingConfigurationVmConfigManager(TreeConfigMainWindow form, Document doc, GenericRepository<T> repository, string activateConfiguration = "") : 
            base(repository, (x)=>new PartOrSheathingConfigurationTreeWindowVM<T>(doc,x), form, doc, activateConfiguration)
        {
        }
    }

    public class SinglePartOrSheathingConfigurationVmConfigManager<T>:PartOrSheathingConfigurationVmConfigManager<T>
        where T: class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
    {
        public SinglePartOrSheathingConfigurationVmConfigManager(TreeConfigMainWindow form, Document doc,
            GenericRepository<T> repository, string activateConfiguration = "") : 
            base(form, doc, repository, activateConfiguration)
        {
        }

        protected override void RefreshControls()
        {
            // Base runs first, so the disabling below overrides any menu state it sets; a null
            // form or item is skipped.
            base.RefreshControls();
            if (_form?.TreeConfigDeleteMenuItem != null)
                _form.TreeConfigDeleteMenuItem.IsEnabled = false;
            if (_form?.TreeConfigRenameMenuItem != null)
                _form.TreeConfigRenameMenuItem.IsEnabled = false;
        }
    }
}
