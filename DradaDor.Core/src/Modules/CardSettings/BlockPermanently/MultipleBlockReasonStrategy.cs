/*
 * Block-reason strategy that shows the generic permanent-block texts and leaves the reason for the
 * user to select.
 */
using DradaDor.Localization;

namespace DradaDor.Core.Modules.CardSettings.BlockPermanently
{
    public class MultipleBlockReasonStrategy : IBlockReasonStrategy
    {
        public string MainMessage => Strings.Block_Card_Permanently_Reason_Text;

        public string Reason => Strings.Block_Card_Permanently_Select_Reason_Text;

        public bool IsBlockReasonPrefilled => false;
    }
}
