using Android.Views;
using DradaDor.Base.ViewModels.CellViewModels;

namespace DradaDor.Droid.Base.ViewHolders
{
    /// <summary>
    /// List row bound to a cell view model of type T; a cell of another type binds as none.
    /// </summary>
    public abstract class ViewHolderBase<T> : ViewHolderBase where T : CellViewModelBase
    {
        protected new T CellViewModel => base.CellViewModel as T;

        protected ViewHolderBase(View itemView) : base(itemView)
        {
        }

        public override void SetData(CellViewModelBase cellViewModel)
        {
            SetData(cellViewModel as T);
        }

        public virtual void SetData(T cellViewModel)
        {
            Bind(cellViewModel);
        }
    }
}
