using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.MorePage.ContactForm;
using DradaDor.Models;

namespace DradaDor.Core.Helpers
{
    public static class ContactReasonExtensions
    {
        /// <summary>
        /// One cell per reason, in the order given; a null list gives no cells.
        /// </summary>
        public static List<ContactUsReasonCellViewModel> ToViewModels(this IEnumerable<ContactReason> contactReasons,
            Func<ICellViewModel, Task> mainInteractionFunc)
        {
            var viewModels = new List<ContactUsReasonCellViewModel>();

            if (contactReasons == null)
            {
                return viewModels;
            }

            foreach (var contactReason in contactReasons)
            {
                viewModels.Add(new ContactUsReasonCellViewModel(contactReason, null, mainInteractionFunc));
            }

            return viewModels;
        }
    }
}
