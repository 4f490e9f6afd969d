/*
 * A plugin that takes one argument, a PlanListController, and checks its type before running. It
 * then opens FormDialogAutoView for that controller with the organizations from its APR result,
 * and returns whatever the base plugin returns.
 */
namespace AutoCalc.Win.Plugins {
    using System;
    using System.Collections;
    using Allabex.Core;
    using Allabex.Core.Plugins;
    using Allabex.Revizor.DomainControllers;
    using Allabex.Core.Utils;
    using Allabex.Revizor.Misc;
    using Allabex.Revizor.Plugins;
    using Allabex.Revizor.DomainObjects;
    using Allabex.Revizor.DomainControllers.AP.Master;

    [PluginArguments("CONTROLLER")]
    public class AutoPlanResultView : Plugin {

        protected override void CheckArguments(ArrayList argumentsList) {
            // The type check runs before the base check. An empty list throws from the ArrayList
            // indexer instead of raising this InvalidCastException.
            if (!(argumentsList[0] is PlanListController)) throw new InvalidCastException("Ошибка приведения к PlanListController."); 
            base.CheckArguments(argumentsList);
        }
            
        protected override object InternalExec(ArrayList argumentsList) {
            var plcontrl = (PlanListController)argumentsList[0];
            // Orgs is read through APR, so the controller must already hold a non-null APR when
            // the plugin runs.
            var dialog = new FormDialogAutoView(plcontrl, plcontrl.APR.Orgs);
            dialog.Run();
            return base.InternalExec(argumentsList);
        }
    }
}
