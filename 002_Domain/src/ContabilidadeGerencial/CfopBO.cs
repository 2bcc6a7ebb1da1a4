using System;

namespace Domain.ContabilidadeGerencial
{
    /// <summary>
    /// classe de bo para cfop
    /// </summary>
    public class CfopBO : BasicBO
    {
        /// <summary>
        /// Every setter below compares first and notifies only on a real change, so listeners never
        /// get repeated notices for the same value.
        /// </summary>
        private string nome;
        private bool foraDoEstado;
        private bool utilizavelEmNFSe;
        private bool utilizavelEmCTe;
        private bool creditoIcms;
        private bool creditoIcmsST;
        private bool creditoIpi;
        private string natureza;

        /// <summary>
        /// Nome do Cfop
        /// </summary>
        public string Nome
        {
            get => nome;
            set
            {
                // Ordinal comparison is case-sensitive: "abc" to "ABC" counts as a change. Null
                // equals null, so clearing an already null name raises nothing; null against an
                // empty string does count as a change.
                if (string.Equals(nome, value, StringComparison.Ordinal))
                {
                    return;
                }

                // Assign before notifying so handlers read the new name.
                nome = value;
                OnPropertyChanged(nameof(Nome));
            }
        }

        /// <summary>
        /// Indica se o Cfop é de fora do estado
        /// </summary>
        public bool ForaDoEstado
        {
            get => foraDoEstado;
            set
            {
                // Flags start false, so setting false on a new object raises no notice.
                if (foraDoEstado == value)
                    return;

                foraDoEstado = value;
                OnPropertyChanged(nameof(ForaDoEstado));
            }
        }

        /// <summary>
        /// Se o Cfop pode ser utilizado na gerar na NFSe
        /// </summary>
        public bool UtilizavelEmNFSe
        {
            get => utilizavelEmNFSe;
            set
            {
                if (utilizavelEmNFSe == value)
                    return;

                utilizavelEmNFSe = value;
                OnPropertyChanged(nameof(UtilizavelEmNFSe));
            }
        }

        /// <summary>
        /// Se o Cfop pode ser utilizado na gerar na CTe
        /// </summary>
        public bool UtilizavelEmCTe
        {
            get => utilizavelEmCTe;
            set
            {
                if (utilizavelEmCTe == value)
                    return;

                utilizavelEmCTe = value;
                OnPropertyChanged(nameof(UtilizavelEmCTe));
            }
        }

        /// <summary>
        /// Se o Cfop permite credito do ICMS
        /// </summary>
        public bool CreditoIcms
        {
            get => creditoIcms;
            set
            {
                if (creditoIcms == value)
                    return;

                creditoIcms = value;
                OnPropertyChanged(nameof(CreditoIcms));
            }
        }

        /// <summary>
        /// Se o Cfop permite credito do ICMS ST
        /// </summary>
        public bool CreditoIcmsST
        {
            get => creditoIcmsST;
            set
            {
                if (creditoIcmsST == value)
                    return;

                creditoIcmsST = value;
                OnPropertyChanged(nameof(CreditoIcmsST));
            }
        }

        /// <summary>
        /// Se o Cfop permite crétido de IPI
        /// </summary>
        public bool CreditoIpi
        {
            get => creditoIpi;
            set
            {
                if (creditoIpi == value)
                    return;

                creditoIpi = value;
                OnPropertyChanged(nameof(CreditoIpi));
            }
        }

        /// <summary>
        /// Natureza do Cfop
        /// </summary>
        public string Natureza
        {
            get => natureza;
            set
            {
                // Same ordinal, case-sensitive rule as Nome; null and empty string are treated as
                // different values.
                if (string.Equals(natureza, value, StringComparison.Ordinal))
                {
                    return;
                }

                natureza = value;
                OnPropertyChanged(nameof(Natureza));
            }
        }
    }
}
