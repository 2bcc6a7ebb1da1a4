using System;
using System.ComponentModel;

namespace DataTransfer.DTO
{
    /// <summary>
    /// Base dos DTOs que avisam quando um valor muda; o nome da propriedade no aviso é o nome do
    /// membro do enum passado.
    /// </summary>
    public abstract class DTOBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(Enum propriedade)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propriedade.ToString()));
        }
    }
}
