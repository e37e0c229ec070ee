/*
 * Base for observable objects. Derived setters call SetProperty, which stores the new value and
 * raises PropertyChanged only when it differs from the old one. CallerMemberName fills in the
 * calling property's name, so setters need not pass it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace MapFan.Base
{
    /// <summary>
    /// プロパティ変更通知の基底クラス.
    /// </summary>
    public class MFBindableBase : INotifyPropertyChanged
    {
        /// <summary>
        /// プロパティ変更イベント.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 値が変わったときだけ設定し、変更を通知する.
        /// </summary>
        /// <returns>値が変わった場合true.</returns>
        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            // EqualityComparer<T>.Default uses IEquatable<T> or Equals, so a reference type
            // without an override counts a distinct but equal-looking object as a change.
            if (EqualityComparer<T>.Default.Equals(storage, value))
            {
                return false;
            }

            storage = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        /// <summary>
        /// プロパティの変更を通知する.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
