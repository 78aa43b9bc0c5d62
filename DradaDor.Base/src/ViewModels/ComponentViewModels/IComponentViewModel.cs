/*
 * Lets a view model report its component kind as a value of any enum type.
 */
using System;

namespace DradaDor.Base.ViewModels.ComponentViewModels
{
    public interface IComponentViewModel
    {
        Enum ComponentType { get; }
    }
}
