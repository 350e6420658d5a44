using System.Collections.Generic;
using BannerDesigner.Core.Utilities;
using Xunit;

namespace FolderProtect.Tests
{
    public class TransparencyConverterTests
    {
        [Fact]
        public void DensityMapsToAlphaAndBackWithTheTablesRounding()
        {
            Assert.Equal(0, TransparencyConverter.ConvertTo(0));
            Assert.Equal(128, TransparencyConverter.ConvertTo(50));
            Assert.Equal(255, TransparencyConverter.ConvertTo(100));
            Assert.Equal(0, TransparencyConverter.ConvertFrom(0));
            Assert.Equal(100, TransparencyConverter.ConvertFrom(255));
            // 128, 129 and 130 all round to 50 %, 131 is the next step.
            Assert.Equal(50, TransparencyConverter.ConvertFrom(128));
            Assert.Equal(50, TransparencyConverter.ConvertFrom(129));
            Assert.Equal(50, TransparencyConverter.ConvertFrom(130));
            Assert.Equal(51, TransparencyConverter.ConvertFrom(131));
            Assert.Equal(50, TransparencyConverter.ConvertFrom(TransparencyConverter.ConvertTo(50)));
        }

        [Fact]
        public void KeysOutsideTheTablesThrow()
        {
            Assert.Throws<KeyNotFoundException>(() => TransparencyConverter.ConvertTo(-1));
            Assert.Throws<KeyNotFoundException>(() => TransparencyConverter.ConvertTo(101));
            Assert.Throws<KeyNotFoundException>(() => TransparencyConverter.ConvertFrom(-1));
            Assert.Throws<KeyNotFoundException>(() => TransparencyConverter.ConvertFrom(256));
        }
    }
}
