using MiniStm32NordaLor_CoreLibrary.Views;
using Xunit;

namespace Tests
{
    public class ViewTests
    {
        [Fact]
        public void AdcAndRgbLedViewsConstruct()
        {
            using (var adc = new UC_ADC())
            using (var led = new UC_RgbLed())
            {
                Assert.NotNull(adc);
                Assert.NotNull(led);
            }
        }
    }
}
