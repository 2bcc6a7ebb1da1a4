/*
 * Checks the notices of the transfer objects through Notices.Of, which records each property name
 * and the value read back when the notice fires. The tests expect notice names equal to the enum
 * member names. A notice should be raised only when a setter receives a value that differs from
 * the stored one. Leitura dates should be stored with Utc kind.
 */
using System;
using System.Collections.Generic;
using DataTransfer.DTO;
using DataTransfer.Node;
using Xunit;

namespace Tests
{
    public class DataTransferTests
    {
        [Fact]
        public void FaturamentoPorOrdemDeCompraDTO_notifies_each_amount_once_under_its_enum_key()
        {
            var faturamento = new FaturamentoPorOrdemDeCompraDTO();
            var seen = Notices.Of(faturamento);
            // The second pass sets the same values. An expected list of exactly five entries
            // therefore shows that repeats raise nothing, with one entry per property in setter
            // order.
            for (int vez = 0; vez < 2; vez++)
            {
                faturamento.IdOrdem = 10;
                faturamento.IdItemDeEstoque = 20;
                faturamento.ValorTotalBruto = 100m;
                faturamento.ValorTotalDosDescontos = 15m;
                faturamento.ValorTotalLiquido = 85m;
            }
            // Recorded values come back boxed through reflection. These int and decimal literals
            // must therefore match the property types for the tuples to compare equal.
            Assert.Equal(new (string, object)[]
            {
                (enumPropriedadeOrdemDeCompraDeDespacho.IdOrdem.ToString(), 10),
                (enumPropriedadeOrdemDeCompraDeDespacho.IdItemDeEstoque.ToString(), 20),
                (enumPropriedadeOrdemDeCompraDeDespacho.ValorTotalBruto.ToString(), 100m),
                (enumPropriedadeOrdemDeCompraDeDespacho.ValorTotalDosDescontos.ToString(), 15m),
                (enumPropriedadeOrdemDeCompraDeDespacho.ValorTotalLiquido.ToString(), 85m),
            }, seen);
        }

        [Fact]
        public void HistoricoDeHorimetroOdometroDTO_notifies_a_new_item_and_list_once()
        {
            var historico = new HistoricoDeHorimetroOdometroDTO();
            var seen = Notices.Of(historico);
            var item = new HistoricoDeHorimetroOdometroDTO.ItemDeImobilizado { Id = 1 };
            var leituras = new List<HistoricoDeHorimetroOdometroDTO.Leitura>();
            historico.Item = item;
            // Same reference again. Expecting a single Item entry shows that the repeat is
            // ignored.
            historico.Item = item;
            historico.Leituras = leituras;
            historico.Leituras = leituras;
            Assert.Equal(new (string, object)[]
            {
                (enumPropriedadeHistoricoDeHorimetroOdometro.Item.ToString(), item),
                (enumPropriedadeHistoricoDeHorimetroOdometro.Leituras.ToString(), leituras),
            }, seen);
        }

        [Fact]
        public void Leitura_each_property_notifies_on_a_new_value()
        {
            var leitura = new HistoricoDeHorimetroOdometroDTO.Leitura();
            var seen = Notices.Of(leitura);
            leitura.IdItemDeImobilizado = 1;
            leitura.DataDeReferencia = new DateTime(2026, 1, 2);
            leitura.Origem = "manual";
            leitura.IdOrigem = 2;
            leitura.Detalhes = "troca";
            leitura.Valor = 1.5m;
            Assert.Equal(new[] { "IdItemDeImobilizado", "DataDeReferencia", "Origem", "IdOrigem", "Detalhes", "Valor" },
                seen.ConvertAll(notice => notice.Name));
        }

        [Fact]
        public void Leitura_date_is_tagged_utc_and_case_counts_but_kind_and_scale_do_not()
        {
            // Set before subscribing, so these starting values leave no recorded notice.
            var leitura = new HistoricoDeHorimetroOdometroDTO.Leitura { Origem = "manual", Valor = 1.0m };
            var local = new DateTime(2026, 3, 4, 5, 6, 7, DateTimeKind.Local);
            leitura.DataDeReferencia = local;
            Assert.Equal(DateTimeKind.Utc, leitura.DataDeReferencia.Kind);
            // Equal ticks show the Local value is relabeled Utc, not converted to another instant.
            Assert.Equal(local.Ticks, leitura.DataDeReferencia.Ticks);

            var seen = Notices.Of(leitura);
            // Of the next three calls, only the uppercase Origem is expected to notify. The
            // Unspecified copy of the same instant stays silent, as does 1.00m, which equals 1.0m
            // despite its different scale.
            leitura.DataDeReferencia = DateTime.SpecifyKind(local, DateTimeKind.Unspecified);
            leitura.Valor = 1.00m;
            leitura.Origem = "MANUAL";
            Assert.Equal(("Origem", (object)"MANUAL"), Assert.Single(seen));
            Assert.Equal(DateTimeKind.Utc, leitura.DataDeReferencia.Kind);
        }
    }
}
