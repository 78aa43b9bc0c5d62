/*
 * Footer cell of the home list, identified only by its cell type.
 */
using System;
using DradaDor.Base.ViewModels.CellViewModels;

namespace DradaDor.Core.Modules.Home.Cell
{
    public class FooterCellViewModel : CellViewModelBase
    {
        public override Enum CellType => HomeCellType.Footer;
    }
}
