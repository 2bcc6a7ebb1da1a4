/*
 * Checks that each business object raises one notice when a setter receives a different value, and
 * none on a repeat. The notice is named after the property and carries the new value. CfopBO is
 * covered by reflection over all its public properties, and the other types by one property each.
 */
using Domain.ContabilidadeGerencial;
using Domain.Financeiro;
using Xunit;

namespace Tests
{
    public class DomainTests
    {
        [Fact]
        public void CfopBO_each_property_notifies_once_with_the_new_value_and_not_again()
        {
            var cfop = new CfopBO();
            var seen = Notices.Of(cfop);
            foreach (var property in typeof(CfopBO).GetProperties())
            {
                // Treats every property as bool or string: bools get true, the rest get "5102". A
                // property of any other type would make SetValue throw.
                object value = property.PropertyType == typeof(bool) ? true : "5102";
                property.SetValue(cfop, value);
                property.SetValue(cfop, value);
                Assert.Equal((property.Name, value), Assert.Single(seen));
                seen.Clear();
            }
            // Fails if CfopBO gains or loses a public property, so the loop above covers exactly
            // eight.
            Assert.Equal(8, typeof(CfopBO).GetProperties().Length);
        }

        [Fact]
        public void CfopBO_names_compare_case_sensitive_and_null_differs_from_empty()
        {
            var cfop = new CfopBO { Nome = "venda" };
            var seen = Notices.Of(cfop);
            cfop.Nome = "VENDA";
            cfop.Natureza = null;
            cfop.Natureza = "";
            cfop.Nome = null;
            cfop.Nome = "";
            // A case-only change notifies. Setting Natureza to null is silent because it starts as
            // null, while null to empty and empty back to null each notify.
            Assert.Equal(new (string, object)[] { ("Nome", "VENDA"), ("Natureza", ""), ("Nome", null), ("Nome", "") }, seen);
        }

        [Fact]
        public void PermissaoDeAcessoAContaCorrenteBO_notifies_only_on_a_new_value()
        {
            var permissao = new PermissaoDeAcessoAContaCorrenteBO();
            var seen = Notices.Of(permissao);
            permissao.IdContaCorrente = 7;
            permissao.IdContaCorrente = 7;
            Assert.Equal(("IdContaCorrente", (object)7), Assert.Single(seen));
        }

        [Fact]
        public void PermissaoDeAcessoAEmpresaBO_notifies_only_on_a_new_value()
        {
            var permissao = new PermissaoDeAcessoAEmpresaBO();
            var seen = Notices.Of(permissao);
            permissao.IdUsuario = 3;
            permissao.IdUsuario = 3;
            Assert.Equal(("IdUsuario", (object)3), Assert.Single(seen));
        }

        [Fact]
        public void UnidadeDaFederacaoBO_notifies_only_on_a_new_value()
        {
            var uf = new UnidadeDaFederacaoBO();
            var seen = Notices.Of(uf);
            uf.Sigla = "SP";
            uf.Sigla = "SP";
            Assert.Equal(("Sigla", (object)"SP"), Assert.Single(seen));
        }
    }
}
