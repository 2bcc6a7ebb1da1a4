/*
 * Holds an asset-like item and its list of readings. Every setter on the outer class and on
 * Leitura returns early when the new value equals the stored one. Otherwise it stores the value
 * and calls OnPropertyChanged from DTOBase with a member of
 * enumPropriedadeHistoricoDeHorimetroOdometro. Leitura uses that same enum for its own properties.
 * ItemDeImobilizado does not derive from DTOBase and raises no notifications.
 */
using System;
using System.Collections.Generic;
using DataTransfer.Node;

namespace DataTransfer.DTO
{
    public class HistoricoDeHorimetroOdometroDTO : DTOBase
    {
        private ItemDeImobilizado item;

        private List<Leitura> leituras;

        public ItemDeImobilizado Item
        {
            get
            {
                return this.item;
            }
            set
            {
                // ItemDeImobilizado does not override Equals, so this is a reference comparison,
                // and null against null counts as equal. Changing Id or Descricao on the current
                // instance raises nothing here.
                if (object.Equals(this.item, value))
                {
                    return;
                }
                this.item = value;
                OnPropertyChanged(enumPropriedadeHistoricoDeHorimetroOdometro.Item);
            }
        }

        public List<Leitura> Leituras
        {
            get
            {
                return this.leituras;
            }
            set
            {
                // Only replacing the list is detected, by reference. Adding or removing readings
                // in the existing list raises no notification from this setter.
                if (object.Equals(this.leituras, value))
                {
                    return;
                }
                this.leituras = value;
                OnPropertyChanged(enumPropriedadeHistoricoDeHorimetroOdometro.Leituras);
            }
        }

        /// <summary>
        /// Plain auto-properties, so edits to an item go unnoticed unless a different instance is
        /// assigned to Item.
        /// </summary>
        public class ItemDeImobilizado
        {
            public int Id
            {
                get;
                set;
            }

            public string CodigoDeFrota
            {
                get;
                set;
            }

            public string Descricao
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Each property change here is reported through Leitura's own DTOBase, not through the
        /// owning DTO.
        /// </summary>
        public class Leitura : DTOBase
        {
            private DateTime dataDeReferencia;

            private int idItemDeImobilizado;

            private string origem;

            private int idOrigem;

            private string detalhes;

            private decimal valor;

            public int IdItemDeImobilizado
            {
                get
                {
                    return this.idItemDeImobilizado;
                }
                set
                {
                    if (this.idItemDeImobilizado == value)
                    {
                        return;
                    }
                    this.idItemDeImobilizado = value;
                    OnPropertyChanged(enumPropriedadeHistoricoDeHorimetroOdometro.IdItemDeImobilizado);
                }
            }

            public DateTime DataDeReferencia
            {
                get
                {
                    return this.dataDeReferencia;
                }
                set
                {
                    // DateTime.Equals compares ticks only and ignores Kind, so the same clock time
                    // with a different Kind is skipped and keeps its old Kind. A new value is
                    // relabelled as Utc without conversion: 10:00 Local is stored as 10:00 Utc.
                    if (DateTime.Equals(this.dataDeReferencia, value))
                    {
                        return;
                    }
                    this.dataDeReferencia = DateTime.SpecifyKind(value, DateTimeKind.Utc);
                    OnPropertyChanged(enumPropriedadeHistoricoDeHorimetroOdometro.DataDeReferencia);
                }
            }

            public string Origem
            {
                get
                {
                    return this.origem;
                }
                set
                {
                    // Ordinal comparison is case-sensitive, so changing "abc" to "ABC" raises a
                    // notification. Two nulls count as equal.
                    if (string.Equals(this.origem, value, StringComparison.Ordinal))
                    {
                        return;
                    }
                    this.origem = value;
                    OnPropertyChanged(enumPropriedadeHistoricoDeHorimetroOdometro.Origem);
                }
            }

            public int IdOrigem
            {
                get
                {
                    return this.idOrigem;
                }
                set
                {
                    if (this.idOrigem == value)
                    {
                        return;
                    }
                    this.idOrigem = value;
                    OnPropertyChanged(enumPropriedadeHistoricoDeHorimetroOdometro.IdOrigem);
                }
            }

            public string Detalhes
            {
                get
                {
                    return this.detalhes;
                }
                set
                {
                    if (string.Equals(this.detalhes, value, StringComparison.Ordinal))
                    {
                        return;
                    }
                    this.detalhes = value;
                    OnPropertyChanged(enumPropriedadeHistoricoDeHorimetroOdometro.Detalhes);
                }
            }

            public decimal Valor
            {
                get
                {
                    return this.valor;
                }
                set
                {
                    // decimal.Equals compares numeric value, not scale, so setting 1.00m over 1.0m
                    // is skipped and the old scale is kept.
                    if (decimal.Equals(this.valor, value))
                    {
                        return;
                    }
                    this.valor = value;
                    OnPropertyChanged(enumPropriedadeHistoricoDeHorimetroOdometro.Valor);
                }
            }
        }
    }
}
