/*
 * Checks that Oem_config chooses its DSN, template workflow name and feature flags by product key,
 * with an unknown key falling back to the default product, and that find_product maps product
 * folders inside an install folder to a key.
 */
using System.IO;
using Dorvotro;
using Xunit;

namespace Dorvotro.Tests
{
    public class OemConfigTests
    {
        [Fact]
        public void Product_key_gives_its_dsn_and_template_and_find_product_finds_the_folder()
        {
            var pressmatcher = new Oem_config("pressmatcher");
            Assert.Equal("DORVOTRO Press Matcher", pressmatcher.m_odbc_dsn);
            Assert.Equal("Press Matcher Workflow", pressmatcher.m_template_workflow_name);
            Assert.False(pressmatcher.m_has_feature_output_pos_mirror);
            // An unknown key falls through to the default product.
            Assert.Equal("DORVOTRO Color Tuner", new Oem_config("nosuch").m_odbc_dsn);

            // A random folder name keeps runs apart, and the finally block removes it.
            string install_dir = Path.Combine(Path.GetTempPath(), "oem_" + Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(install_dir, "LabProof SE"));
            try
            {
                Assert.Equal("labproof", Oem_config.find_product(install_dir));
                Directory.CreateDirectory(Path.Combine(install_dir, "DORVOTRO Press Matcher"));
                // With folders for both products present, the test expects the pressmatcher key,
                // so that folder takes precedence.
                Assert.Equal("pressmatcher", Oem_config.find_product(install_dir));
                // An install folder that does not exist gives null rather than an exception.
                Assert.Null(Oem_config.find_product(Path.Combine(install_dir, "missing")));
            }
            finally
            {
                Directory.Delete(install_dir, true);
            }
        }
    }
}
