namespace DataTransfer.DTO
{
    /// <summary>
    /// Classe que armazena o faturamento relacionado a uma ordem de compra.
    /// </summary>
    public class FaturamentoPorOrdemDeCompraDTO : DTOBase
	{
        /// <summary>
        /// Every setter returns early on an equal value, so a change notice is raised only when the
        /// stored value actually changes; assigning the same number twice raises nothing.
        /// </summary>
        private int _idordem;
        /// <summary>
        /// Id da ordem de compra associada a esse faturamento.
        /// </summary>
        public int IdOrdem
		{
			get
			{
				return this._idordem;
			}
			set
			{
                if (this._idordem == value) return;
                this._idordem = value;
                // The notice key comes from enumPropriedadeOrdemDeCompraDeDespacho, so listeners
                // must match on these enum members, not on this class's property names.
                OnPropertyChanged( enumPropriedadeOrdemDeCompraDeDespacho.IdOrdem );
			}
		}

        private int _iditemdeestoque;
        /// <summary>
        /// Id do item de estoque associado a esse faturamento.
        /// </summary>
        public int IdItemDeEstoque
		{
			get
			{
				return this._iditemdeestoque;
			}
			set
			{
                if (this._iditemdeestoque == value) return;
                this._iditemdeestoque = value;
                OnPropertyChanged( enumPropriedadeOrdemDeCompraDeDespacho.IdItemDeEstoque );
			}
		}

        private decimal _valortotalbruto;
        /// <summary>
        /// Valor total bruto.
        /// </summary>
        public decimal ValorTotalBruto
		{
			get
			{
				return this._valortotalbruto;
			}
			set
			{
                if (this._valortotalbruto == value) return;
                this._valortotalbruto = value;
                OnPropertyChanged( enumPropriedadeOrdemDeCompraDeDespacho.ValorTotalBruto );
			}
		}

        private decimal _valortotaldosdescontos;
        /// <summary>
        /// Valor total dos descontos.
        /// </summary>
        public decimal ValorTotalDosDescontos
		{
			get
			{
				return this._valortotaldosdescontos;
			}
			set
			{
                if (this._valortotaldosdescontos == value) return;
                this._valortotaldosdescontos = value;
                OnPropertyChanged( enumPropriedadeOrdemDeCompraDeDespacho.ValorTotalDosDescontos );
			}
		}

        /// <summary>
        /// The net total is stored, not computed, so setting gross or discount never updates it;
        /// callers keep the three amounts consistent.
        /// </summary>
        private decimal _valortotalliquido;
        /// <summary>
        /// Valor total líquido.
        /// </summary>
        public decimal ValorTotalLiquido
		{
			get
			{
				return this._valortotalliquido;
			}
			set
			{
                if (this._valortotalliquido == value) return;
                    this._valortotalliquido = value;
                OnPropertyChanged( enumPropriedadeOrdemDeCompraDeDespacho.ValorTotalLiquido );
			}
		}
	}
}
