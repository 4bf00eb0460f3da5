/*
 * A filter entry that carries an id, title, prefix text and image, type and command. Setting
 * IsCheck always raises a change notification, even when the value is unchanged, so MvvmCross
 * bindings refresh.
 */
using System;
using Cirrious.MvvmCross.ViewModels;

namespace TorraVex.Core.Models
{
    public class FilterItem : MvxNotifyPropertyChanged
    {
        public FilterItem()
        {

        }

        public int Id { get; set; }
        public string Title { get; set; }
        public string Prefix { get; set; }
        public string PrefixImage { get; set; }
        public FilterItemType Type { get; set; }

        bool isCheck;

        public bool IsCheck
        {
            get { return isCheck; }
            set
            {
                isCheck = value;
                RaisePropertyChanged(() => IsCheck);
            }
        }

        public System.Windows.Input.ICommand CheckCommand { get; set; }
    }
}
