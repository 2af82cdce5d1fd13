using Xunit;
using ZenneNix.MyClass;

namespace ZenneNix.Tests
{
    /// <summary>The FullMethod rules that the cross-check and the send path rest on.</summary>
    public class RulesTests
    {
        [Fact]
        public void NationalCodeOfAPersonHasTenDigitsAndItsCheckDigit()
        {
            Assert.Equal("", FullMethod.checkCodeMeli("0013542419", "1"));
            Assert.NotEqual("", FullMethod.checkCodeMeli("0013542418", "1"));
            Assert.NotEqual("", FullMethod.checkCodeMeli("1111111111", "1"));
            Assert.NotEqual("", FullMethod.checkCodeMeli("0123456789", "1"));
            Assert.NotEqual("", FullMethod.checkCodeMeli("00135424", "1"));
        }

        [Fact]
        public void NationalIdOfACompanyHasElevenDigitsAndItsCheckDigit()
        {
            Assert.Equal("", FullMethod.checkCodeMeli("10104537899", "2"));
            Assert.NotEqual("", FullMethod.checkCodeMeli("10104537898", "2"));
            Assert.NotEqual("", FullMethod.checkCodeMeli("0013542419", "2"));
        }

        [Fact]
        public void PostalCodeIsEmptyOrTenDigitsOfTheAllowedShape()
        {
            Assert.Equal("", FullMethod.Check_PostCode(""));
            Assert.Equal("", FullMethod.Check_PostCode("1346813411"));
            Assert.NotEqual("", FullMethod.Check_PostCode("134681341"));
            Assert.NotEqual("", FullMethod.Check_PostCode("1234567890"));
            Assert.NotEqual("", FullMethod.Check_PostCode("1346503411"));
            Assert.NotEqual("", FullMethod.Check_PostCode("13468a3411"));
        }

        [Fact]
        public void EconomicNumberHasTwelveOrSixteenDigitsAndMatchesTheTaxpayerType()
        {
            Assert.Equal("", FullMethod.KharidarEconomicNO("411199887766"));
            Assert.Equal("", FullMethod.KharidarEconomicNO("4111998877661234"));
            Assert.NotEqual("", FullMethod.KharidarEconomicNO("41119988776"));
            Assert.Equal("", FullMethod.checkEconomicNo("511122334455", 0, "علی"));
            Assert.NotEqual("", FullMethod.checkEconomicNo("411122334455", 0, "علی"));
            Assert.Equal("", FullMethod.checkEconomicNo("411122334455", 1, "شرکت"));
            Assert.NotEqual("", FullMethod.checkEconomicNo("511111111133", 0, "علی"));
            Assert.Equal("", FullMethod.checkEconomicNo("511111111133", 0, "شرکت نمونه"));
        }

        [Fact]
        public void DateIsYearMonthDayAndLiesInTheListsPeriod()
        {
            Assert.Equal("", FullMethod.CheckFormatPersianDate("1395/4/1"));
            Assert.Equal("1395/04/01", FullMethod.FormatPersianDate("95-4-1"));
            Assert.NotEqual("", FullMethod.CheckFormatPersianDate("13950401"));
            Assert.NotEqual("", FullMethod.CheckFormatPersianDate("1395/07/31"));
            Assert.NotEqual("", FullMethod.CheckFormatPersianDate("1400/12/30"));
            Assert.Equal("", FullMethod.CheckFormatPersianDate("1399/12/30"));

            Assert.Equal("", FullMethod.CheckTarikhBaGozaresh(1395, 2, "1395/06/31", "Fasl"));
            Assert.NotEqual("", FullMethod.CheckTarikhBaGozaresh(1395, 2, "1395/07/01", "Fasl"));
            Assert.Equal("", FullMethod.CheckTarikhBaGozaresh(1395, 4, "1395/04/12", "Mah"));
            Assert.NotEqual("", FullMethod.CheckTarikhBaGozaresh(1395, 4, "1395/05/03", "Mah"));
        }

        [Fact]
        public void PriceIsAWholeNonNegativeNumberWithoutSeparators()
        {
            Assert.Equal("", FullMethod.Price("12000000"));
            Assert.NotEqual("", FullMethod.Price("12,000"));
            Assert.NotEqual("", FullMethod.Price("12.5"));
            Assert.NotEqual("", FullMethod.Price("-5"));
            Assert.NotEqual("", FullMethod.Price(""));
        }

        [Fact]
        public void TextLengthAndRepeatedCharacters()
        {
            Assert.True(FullMethod.CheckString("تهران خیابان آزادی", 10, 80));
            Assert.False(FullMethod.CheckString("تهران", 10, 80));
            Assert.False(FullMethod.CheckString("aaaaaaaaaaaa", 10, 80));
            Assert.True(FullMethod.CheckString("  ", 0, 0));
            Assert.False(FullMethod.CheckString(null, 2, 50));
        }

        [Fact]
        public void ForeignCounterpartMustLieInTheOtherCountriesZone()
        {
            Assert.Equal("", FullMethod.ShahrKharji("foroush", 3, false, "98", "98"));
            Assert.NotEqual("", FullMethod.ShahrKharji("foroush", 3, false, "10", "10"));
            Assert.Equal("", FullMethod.ShahrKharji("foroush", 3, true, "10", "10"));
            Assert.NotEqual("", FullMethod.ShahrKharji("kharid", 2, false, "98", "10"));
            Assert.Equal("", FullMethod.ShahrKharji("kharid", 1, false, "10", "10"));
            Assert.NotEqual("", FullMethod.ShahrKharji("Gharardad", 2, true, "10", "10"));
        }

        [Fact]
        public void StateAndCityMustBeKnownZonesAndTheCityMustBelongToItsState()
        {
            Global.ListZone.Clear();
            Global.ListZone.Add(new Zone { OstanCode = "10", ShahrCode = "1001100" });
            Global.ListZone.Add(new Zone { OstanCode = "20", ShahrCode = "1002100" });
            Assert.Equal("", FullMethod.StateCode("10"));
            Assert.NotEqual("", FullMethod.StateCode("30"));
            Assert.Equal("", FullMethod.CityCode("1001100", true));
            Assert.NotEqual("", FullMethod.CityCode("1002100", true));
            Assert.NotEqual("", FullMethod.CityCode("1099100", true));
            Assert.NotEqual("", FullMethod.CityCode("1001100", false));
        }
    }
}
