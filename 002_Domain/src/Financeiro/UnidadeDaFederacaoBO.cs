/*
 * Holds two string values, Sigla and Nome, and calls the base OnPropertyChanged only when an
 * assigned value differs from the stored one.
 */
using System;

namespace Domain.Financeiro
{
    public class UnidadeDaFederacaoBO : BasicBO
    {
        private string _sigla;
        public string Sigla 
        {
            get { return _sigla; }
            set
            {
                // Static String.Equals compares ordinally and accepts nulls, so assigning null
                // over null or an identical string returns without notifying.
                if (String.Equals(_sigla, value))
                    return;

                _sigla = value;
                OnPropertyChanged(nameof(Sigla));
            }
        }

        private string _nome;
        public string Nome 
        {
            get { return _nome; }
            set
            {
                if (String.Equals(_nome, value))
                    return;

                _nome = value;
                OnPropertyChanged(nameof(Nome));
            }
        }
    }
}
