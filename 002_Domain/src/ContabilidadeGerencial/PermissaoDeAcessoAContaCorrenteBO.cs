/*
 * Pairs one user id with one current-account id, and notifies through the inherited
 * OnPropertyChanged whenever either id changes.
 */
namespace Domain.ContabilidadeGerencial
{
    public class PermissaoDeAcessoAContaCorrenteBO : BasicBO
    {
        private int idContaCorrente;
        private int idUsuario;

        public int IdContaCorrente
        {
            get => idContaCorrente;
            set
            {
                // Assigning the id it already holds returns here, so no change notification is
                // raised.
                if (idContaCorrente == value)
                    return;

                idContaCorrente = value;
                OnPropertyChanged(nameof(IdContaCorrente));
            }
        }

        public int IdUsuario
        {
            get => idUsuario;
            set
            {
                if (idUsuario == value)
                    return;

                idUsuario = value;
                OnPropertyChanged(nameof(IdUsuario));
            }
        }
    }
}
