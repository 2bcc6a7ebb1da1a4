namespace Domain.ContabilidadeGerencial
{
    /// <summary>
    /// Armazena as permissões de acesso de empresas para um determinado usuário.
    /// </summary>
    public class PermissaoDeAcessoAEmpresaBO : BasicBO
    {
        /// <summary>
        /// Both ids start at zero until assigned; setting zero on a fresh object raises no notice.
        /// </summary>
        private int idEmpresa;
        private int idUsuario;

        /// <summary>
        /// Obtem ou atribui o IdEmpresa liberado para o usuario.
        /// </summary>
        public int IdEmpresa
        {
            get => idEmpresa;
            set
            {
                // An equal id returns early, so reassigning the same company raises no change
                // notice.
                if (idEmpresa == value)
                    return;

                idEmpresa = value;
                OnPropertyChanged(nameof(IdEmpresa));
            }
        }

        /// <summary>
        /// Obtem ou atribui o Id do usuario que terá permissão de acesso para a empresa (IdEmpresa).
        /// </summary>
        public int IdUsuario
        {
            get => idUsuario;
            set
            {
                // Same rule as IdEmpresa: only a different user id reaches OnPropertyChanged.
                if (idUsuario == value)
                    return;

                // The field is stored before the notice so handlers reading IdUsuario see the new
                // value.
                idUsuario = value;
                OnPropertyChanged(nameof(IdUsuario));
            }
        }
    }
}
