/*
 * Wraps a Product as a selectable list cell whose Title is the product's brand, and carries an
 * error handler for the cell. The two constructors differ in argument order and in the second
 * one's predicate, which is passed to the base to decide whether the main interaction runs.
 */
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.ViewModels;
using DradaDor.Models;
using System;
using System.Threading.Tasks;

namespace DradaDor.Core.Modules.AddCard
{
    public class ProductCellViewModel : SelectableCellViewModel<Product>, ISimpleSelectableCellViewModel
    {
        public string Title { get; set; }

        public IErrorHandler ErrorHandler { get; }

        public ProductCellViewModel(
            Product data,
            IErrorHandler errorHandler,
            Func<ICellViewModel, Task> mainInteractionFunc) : base(data, mainInteractionFunc)
        {
            // Runs after the base constructor; a null product throws NullReferenceException here.
            Title = data.Brand;
            ErrorHandler = errorHandler;
        }

        public ProductCellViewModel(
            Func<ICellViewModel, Task> mainInteractionFunc,
            IErrorHandler errorHandler,
            Func<ICellViewModel, Task<bool>> shouldExecuteMainInteraction,
            Product data) : base(data, mainInteractionFunc, shouldExecuteMainInteraction)
        {
            Title = data.Brand;
            ErrorHandler = errorHandler;
        }
    }
}
