namespace DradaDor.Core.Modules.Base.CellViewModels
{
    /// <summary>
    /// How a cell shows itself: with HideTitle its label stays empty.
    /// </summary>
    public class CellViewModelBehavior
    {
        public bool HideTitle { get; set; }

        public string GetLabel(string title) => HideTitle ? string.Empty : title;
    }
}
