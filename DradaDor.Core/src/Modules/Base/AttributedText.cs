/*
 * Pairs a text string with styled ranges, each described by a TextAttribute.
 */
using System.Collections.Generic;

namespace DradaDor.Core.Modules.Base
{
    public class AttributedText
    {
        public List<TextAttribute> AttributedIndexes { get; set; }

        public string Text { get; set; }
    }
}
