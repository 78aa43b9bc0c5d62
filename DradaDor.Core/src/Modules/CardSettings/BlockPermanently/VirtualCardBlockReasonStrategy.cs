/*
 * Block-reason strategy with the reason prefilled as the FormFactorSwitch enum name, under the
 * card-blocking reason message.
 */
using DradaDor.Localization;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.CardSettings.BlockPermanently
{
    public class VirtualCardBlockReasonStrategy : IBlockReasonStrategy
    {
        public string MainMessage => Strings.Card_Blocking_Reason;

        public string Reason => BlockingReasonType.FormFactorSwitch.ToString();

        public bool IsBlockReasonPrefilled => true;
    }
}
