/*
 * One theory maps display names of XBRL schemas to a taxonomy, a schema file and an ID. The kind
 * of name and its version number select the date and the shell suffix, the ID prefix (none, hgb,
 * mi, euer or ins) varies, and an unknown kind or a missing version gives three nulls.
 */
using WeldeVia.Definitions.Fibu;
using Xunit;

namespace Dorrinex.Tests.WeldeVia
{
    public class SchemaTaxonomyInfoTests
    {
        [Theory]
        [InlineData("Standard XBRL 6.8", "de-gaap-ci-2024-04-01", "de-gaap-ci-2024-04-01-shell-fiscal.xsd", "2024-04-01")]
        [InlineData("Standard XBRL 4.1", "de-gaap-ci-2011-02-28", "de-gaap-ci-2011-02-28-shell.xsd", "hgb-2011-02-28")]
        [InlineData("Standard XBRL MicroBilG 6.3", "de-gaap-ci-2019-04-01", "de-gaap-ci-2019-04-01-shell-microbilg.xsd", "mi-2019-04-01")]
        [InlineData("EÜR 6.5", "de-euer-2021-04-14", "de-euer-2021-04-14-shell.xsd", "euer-2021-04-14")]
        [InlineData("Versicherer 6.0", "de-ins-2016-04-01", "de-ins-2016-04-01-shell-fiscal.xsd", "ins-2016-04-01")]
        [InlineData("Sonstiges 6.8", null, null, null)]
        [InlineData("Standard XBRL", null, null, null)]
        public void SchemaTaxonomyInfo_leitet_Taxonomie_Schema_und_ID_ab(string name, string taxonomie, string schema, string id)
        {
            // The constructor alone derives all three values from the name.
            var info = new SchemaTaxonomyInfo(name);

            Assert.Equal((taxonomie, schema, id), (info.Taxonomy, info.Schema, info.ID));
        }
    }
}
