/*
 * Checks that cl_PackegAccess packs its flags into the bits of Number and reads them back.
 */
using WeldaBex.Classes.BaseClass;
using Xunit;

namespace Fish.Tests
{
    public class PackegAccessTests
    {
        [Fact]
        public void NumberPacksFlagsByDeclarationOrderAndUnpacksThem()
        {
            var a = new cl_PackegAccess { Mozu = true, Ghaleb = true, Fehrest = true };
            // Mozu is bit 0, Ghaleb bit 4 and Fehrest bit 14, which gives 1 + 16 + 16384 = 16401.
            Assert.Equal(1 + 16 + (1 << 14), a.Number);

            // An extra bit 20 leaves the named flags as packed.
            var b = new cl_PackegAccess { Number = a.Number | (1 << 20) };
            Assert.True(b.Mozu && b.Ghaleb && b.Fehrest);
            Assert.False(b.Group || b.Sound || b.Print);
        }
    }
}
