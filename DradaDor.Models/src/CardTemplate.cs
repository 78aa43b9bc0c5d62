using System.Collections.Generic;
using DradaDor.Models.Configuration;

namespace DradaDor.Models
{
    /// <summary>
    /// The template of a card: the feature sections it offers, each named and listing its
    /// settings.
    /// </summary>
    public class CardTemplate
    {
        public List<CardTemplateFeature> Features { get; set; }
    }

    public class CardTemplateFeature
    {
        public string SectionName { get; set; }

        public IList<Settings> Settings { get; set; }
    }

    /// <summary>
    /// The names of the template's feature sections.
    /// </summary>
    public static class FeatureConstants
    {
        public const string CardSettingsSectionName = "CardSettings";
    }
}
