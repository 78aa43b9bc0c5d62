/*
 * Builds the navigation-graph part of a wizard between two keys each subclass supplies: the origin
 * screen and the wizard's target screen. UpdateNavigationGraph must run first, creating the target
 * node and a fixed link from the origin. UpdateNavigationGraphFromWizardConfiguration then rewires
 * that link, either pointing it at a web destination or chaining one node per native step. For
 * native wizards, optional modal nodes hang off each step, and the last step gets a link back to
 * the origin.
 */
using DradaDor.Base.Helpers;
using DradaDor.Base.Modules;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;
using System.Collections.Generic;

namespace DradaDor.Core.Modules.Base
{
    public abstract class WizardModuleBase : ModuleBase
    {
        protected abstract string OriginNavigationKey { get; }

        protected abstract string ToNavigationKey { get; }

        protected void UpdateNavigationGraphFromWizardConfiguration(INavigationService navigationService, WizardConfiguration wizardConfiguration)
        {
            // A null configuration leaves the graph as UpdateNavigationGraph built it.
            if (wizardConfiguration == null)
            {
                return;
            }

            // Wizard types other than Native and Web fall through with no change to the graph.
            switch (wizardConfiguration.Type)
            {
                case WizardType.Native:
                    UpdateNavigationGraphForNative(navigationService, wizardConfiguration.Native.Steps);
                    break;
                case WizardType.Web:
                    UpdateNavigationGraphForWeb(navigationService, wizardConfiguration.Web);
                    break;
            }
        }

        /// <summary>
        /// By default the return edge from the last native step to the origin is Forbidden;
        /// subclasses override this to pick another link kind.
        /// </summary>
        protected virtual void AddNavigationLinkToOrigin(INavigationService navigationService, NavigationNode currentStepNode, 
            NavigationNode originNode)
        {
            navigationService.AddOneWayLink(currentStepNode, originNode, NavigationLink.Forbidden);
        }

        /// <summary>
        /// Creates the target node under Core and a fixed link to it from the origin key; the
        /// native and web methods later fetch both nodes by key, so this must already have run.
        /// </summary>
        protected void UpdateNavigationGraph(INavigationService navigationService)
        {
            var toNode = navigationService.CreateAndAddNavigationNode("Core", ToNavigationKey);
            navigationService.AddOneWayLink(OriginNavigationKey, toNode, NavigationLink.Fixed);
        }

        private void UpdateNavigationGraphForWeb(INavigationService navigationService, string web)
        {
            var originNode = navigationService.GetNavigationNode(OriginNavigationKey);
            var toNode = navigationService.GetNavigationNode(ToNavigationKey);
            navigationService.ReplaceOneWayLink(originNode, toNode, NavigationLink.Web, web);
        }

        private void UpdateNavigationGraphForNative(INavigationService navigationService, List<WizardStepConfiguration> steps)
        {
            // With no steps, the fixed origin-to-target link stays unchanged and no return link to
            // the origin is added.
            if (steps == null || steps.Count == 0)
            {
                return;
            }

            var originNode = navigationService.GetNavigationNode(OriginNavigationKey);
            var currentStepNode = navigationService.GetNavigationNode(ToNavigationKey);
            // The first step reuses the ToNavigationKey node instead of creating one named after
            // its key; that key is only passed, as a Core presenter key, to the replaced origin
            // link.
            navigationService.ReplaceOneWayLink(originNode, currentStepNode, NavigationLink.Fixed, steps[0].Key.ToPresenterKey("Core"));
            AddModalNode(navigationService, steps[0].ModalKey, currentStepNode);
            // Example with steps A, B, C: origin links to the target node (presenter A), the
            // target node links to a new node B, B links to a new node C, and C links back to
            // origin. A step with IsBackNotAllowed gets a Forbidden incoming link instead of
            // Fixed.
            for (int i = 1; i < steps.Count; i++)
            {
                var toNode = navigationService.CreateAndAddNavigationNode("Core", steps[i].Key);
                var navigationLink = steps[i].IsBackNotAllowed ? NavigationLink.Forbidden : NavigationLink.Fixed;
                navigationService.AddOneWayLink(currentStepNode, toNode, navigationLink, null, null, int.MaxValue);
                currentStepNode = toNode;
                AddModalNode(navigationService, steps[i].ModalKey, currentStepNode);
            }

            AddNavigationLinkToOrigin(navigationService, currentStepNode, originNode);
        }

        private static void AddModalNode(INavigationService navigationService, string modalKey, NavigationNode currentStepNode)
        {
            // A blank or whitespace modal key means the step has no modal node.
            if (string.IsNullOrWhiteSpace(modalKey))
            {
                return;
            }

            var modalNode = navigationService.CreateAndAddNavigationNode("Core", modalKey);
            navigationService.AddOneWayLink(currentStepNode, modalNode, NavigationLink.Modal);
        }
    }
}
