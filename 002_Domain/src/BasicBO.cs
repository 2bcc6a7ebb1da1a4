using System.ComponentModel;

namespace Domain
{
    /// <summary>
    /// Base dos objetos de negócio que avisam quando um valor muda.
    /// </summary>
    public abstract class BasicBO : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
