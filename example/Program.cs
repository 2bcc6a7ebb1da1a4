/*
 * Exercises the change notices of the transfer and business objects. One shared handler prints the
 * type and property name of each notice, and the final values are printed at the end. A handler is
 * attached to each object before its setters run, because only notices raised after subscribing
 * reach it. Contrato gets no handler, so its initializer prints nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DataTransfer.DTO;
using Domain.ContabilidadeGerencial;
using Domain.Financeiro;

// Reads the sender's runtime type, so this one handler serves every subscribed object, each
// Leitura included.
PropertyChangedEventHandler print = (sender, e) => Console.WriteLine($"{sender.GetType().Name}.{e.PropertyName} mudou");

var ordem = new FaturamentoPorOrdemDeCompraDTO();
ordem.PropertyChanged += print;
ordem.IdOrdem = 1001;
ordem.ValorTotalBruto = 500m;
ordem.ValorTotalBruto = 500m; // mesmo valor: nenhum aviso
ordem.ValorTotalDosDescontos = 50m;
ordem.ValorTotalLiquido = 450m;

var contrato = new FaturamentoPorContratoDTO { IdContrato = 77, ValorFaturado = 1200m };

var historico = new HistoricoDeHorimetroOdometroDTO();
historico.PropertyChanged += print;
historico.Item = new HistoricoDeHorimetroOdometroDTO.ItemDeImobilizado { Id = 5, CodigoDeFrota = "F-05", Descricao = "Trator" };
var leituras = new List<HistoricoDeHorimetroOdometroDTO.Leitura>();
foreach (var valor in new[] { 1520.5m, 1534m })
{
    var leitura = new HistoricoDeHorimetroOdometroDTO.Leitura();
    // Subscribing each reading before setting it is what makes its IdItemDeImobilizado and Valor
    // notices print.
    leitura.PropertyChanged += print;
    leitura.IdItemDeImobilizado = 5;
    leitura.Valor = valor;
    leituras.Add(leitura);
}
// Assigned after the list is filled, so the one Leituras notice on historico prints after every
// reading's notices.
historico.Leituras = leituras;

var cfop = new CfopBO();
cfop.PropertyChanged += print;
cfop.Nome = "5102";
cfop.Natureza = "Venda de mercadoria";
cfop.CreditoIcms = true;

var empresa = new PermissaoDeAcessoAEmpresaBO();
empresa.PropertyChanged += print;
empresa.IdEmpresa = 3;
empresa.IdUsuario = 42;

var conta = new PermissaoDeAcessoAContaCorrenteBO();
conta.PropertyChanged += print;
conta.IdContaCorrente = 9;
conta.IdUsuario = 42;

var uf = new UnidadeDaFederacaoBO();
uf.PropertyChanged += print;
uf.Sigla = "SP";
uf.Nome = "São Paulo";

Console.WriteLine($"Ordem {ordem.IdOrdem}: bruto {ordem.ValorTotalBruto}, descontos {ordem.ValorTotalDosDescontos}, líquido {ordem.ValorTotalLiquido}");
Console.WriteLine($"Contrato {contrato.IdContrato}: faturado {contrato.ValorFaturado}");
// ConvertAll projects the readings to their Valor amounts, which string.Join prints
// comma-separated in list order.
Console.WriteLine($"Item {historico.Item.CodigoDeFrota} ({historico.Item.Descricao}): leituras {string.Join(", ", historico.Leituras.ConvertAll(l => l.Valor))}");
Console.WriteLine($"CFOP {cfop.Nome}: {cfop.Natureza}, crédito de ICMS {cfop.CreditoIcms}");
Console.WriteLine($"Usuário {empresa.IdUsuario}: empresa {empresa.IdEmpresa}, conta corrente {conta.IdContaCorrente}");
Console.WriteLine($"UF {uf.Sigla}: {uf.Nome}");
