/*
 * One styled span: a TextStyle applied to Length characters starting at StartIndex.
 */
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.Base
{
    public class TextAttribute
    {
        public int StartIndex { get; set; }

        public int Length { get; set; }

        public TextStyle Style { get; set; }
    }
}
