/*
 * Pins the Converter conversions that the ECU file parsers and key figures use: hex with byte
 * order, signed widths, adaption values, hex writing and bits, text, tenth-second times, NMEA
 * positions and SI-to-US units. Each case pairs an input with its expected output. Bad input must
 * yield the Constants error values, and it must do so without throwing, since an exception fails
 * the test.
 */
using System.Collections;
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using Xunit;
using Conv = VALLAREX.BasicApplicationLayer.Converter.Converter;

namespace VALLAREX.Tests.Base
{
    /// <summary>The conversions the ECU file parsers and key figures rest on.</summary>
    public class ConverterTests
    {
        /// <summary>
        /// Spaces between bytes and a 0x prefix are both accepted. "FFFFFFFF" big-endian is -1 when
        /// read as signed.
        /// </summary>
        [Theory]
        [InlineData("1234", Endian.big, 0x1234)]
        [InlineData("3412", Endian.little, 0x1234)]
        [InlineData("78 56 34 12", Endian.little, 0x12345678)]
        [InlineData("FFFFFFFF", Endian.big, -1)]
        [InlineData("0x12D", Endian.big, 0x12D)]
        public void Hex2Int32_ByteOrder(string hex, Endian endian, int expected)
        {
            Assert.Equal(expected, Conv.strHex2Int32(hex, endian, false));
            // (uint)-1 is 0xFFFFFFFF, so the unsigned parser must return all ones for that row.
            Assert.Equal((uint)expected, Conv.sHex2UINT32(hex, endian, false));
        }

        [Theory]
        [InlineData("XY")]
        [InlineData("")]
        [InlineData("123456789A")]
        public void BadHex_GivesErrorValues(string hex)
        {
            Assert.Equal(Constants.i32Error, Conv.strHex2Int32(hex, Endian.big, false));
            Assert.Equal(Constants.Ui32Error, Conv.sHex2UINT32(hex, Endian.big, false));
            Assert.Equal(Constants.dError, Conv.strAdaption2Double(hex));
        }

        [Theory]
        [InlineData("FF", -1, -1)]
        [InlineData("7F", 127, 127)]
        [InlineData("80", -128, -128)]
        [InlineData("FEFF", -2, 0)]
        [InlineData("0080", -32768, 0)]
        public void Signed8And16Bit(string hex, int signed, int sc)
        {
            // Two-digit rows go through the 8-bit signed parser (80 gives -128). Four-digit rows
            // go through the 16-bit one, read little-endian: FEFF is 0xFFFE = -2. Their sc column
            // is unused.
            if (hex.Length == 2) Assert.Equal(sc, hex.strSC2Int32());
            else Assert.Equal(signed, hex.strSS2Int32());
            // The general signed parser must agree with the width-specific ones for both widths.
            Assert.Equal(signed, Conv.strSignedHex2Int32(hex, Endian.little));
        }

        [Fact]
        public void AdaptionValue_IsSignedMbarInBar()
        {
            // DC05 read little-endian is 0x05DC = 1500, which gives 1.5 bar. 9CFF is 0xFF9C =
            // -100, which gives -0.1.
            Assert.Equal(1.5, Conv.strAdaption2Double("DC05"), 6);
            Assert.Equal(-0.1, "9CFF".strAdaption2Double(false, false), 6);
        }

        [Fact]
        public void HexWriting_AndBits()
        {
            Assert.Equal("78563412", Conv.int2Hex(0x12345678, 8, Endian.little));
            // The width is in hex digits, and the bytes are reversed for little endian: 10 becomes
            // 000A, written as 0A00.
            Assert.Equal("0A00", Conv.int2Hex(10, 4, Endian.little));
            Assert.Equal("FFFFFFFF", Conv.int2Hex(0xFFFFFFFFL, 8, Endian.little));
            Assert.Equal("12 34 56", Conv.int2HexWithSpaceSeperator(0x123456, 3, Endian.big));
            // 0x15 = 21 is written as eight binary digits.
            Assert.Equal("00010101", Conv.strHex2Bin("15"));
            // The expected 5 is the upper nibble of 0x5A (0101 1010).
            Assert.Equal(5, Conv.IntToIntFromBitArray(0x5A, 4, 4));
            BitArray bits = Conv.IntToBitArray(0x81);
            // Index 0 is the least significant bit: 0x81 sets bits 0 and 7 only.
            Assert.True(bits[0] && bits[7] && !bits[1]);
            Assert.Equal(0x81, Conv.BitArrayToInt(bits));
        }

        [Fact]
        public void Text_Conversions()
        {
            Assert.Equal("AB", Conv.sHexToChar("41 42"));
            Assert.Equal("41", Conv.sASCIIToHex("A"));
            Assert.Equal("ABC", Conv.strDezASCII2strChar("414243"));
            // Trailing 00 bytes are dropped from the text.
            Assert.Equal("AB", Conv.strDezASCII2strChar("4142000000"));
            Assert.Equal(Constants.strError, Conv.sHexToChar("4G"));
            Assert.True(Conv.strBool2Bool("1"));
            Assert.False(Conv.strBool2Bool("0"));
        }

        [Fact]
        public void TimeString_CountsTenthsOfSeconds()
        {
            // 37250 tenths of a second is 3725 s, which is 1 h 2 min 5 s.
            Assert.Equal("01 : 02 : 05", Conv.GetTimeString(37250));
            Assert.Equal("__ : __ : __", Conv.GetTimeString(Constants.i32Error));
        }

        [Fact]
        public void RuntimeArray_HasIdXYHeader()
        {
            // The three header numbers come first, in argument order, followed by the list values.
            long[] a = Conv.GetNewInt64Array(7, new ArrayList { 1L, 2L }, 2, 1);
            Assert.Equal(new long[] { 7, 2, 1, 1, 2 }, a);
        }

        [Fact]
        public void Nmea_RmcAndGga()
        {
            // 4807.038 N is 48° plus 7.038/60, which gives 48.1173. 01131.000 W is 11.516667,
            // negated because it is west.
            GPScoordinates rmc = Conv.strRMC2GPS("$GPRMC,123519,A,4807.038,N,01131.000,W,022.4,084.4,230394,003.1,W*6A");
            Assert.True(rmc.DataIsValid);
            Assert.Equal(48.1173, rmc.Latitude, 4);
            Assert.Equal(-11.516667, rmc.Longitude, 5);
            Assert.Equal(48, rmc.DegreeOfLatitude);
            Assert.Equal(7, rmc.MinutesOfLatitude);
            Assert.Equal(GPSLongitudeDirection.W, rmc.DirectionOfLongitude);
            // Status V marks the RMC fix as not valid.
            Assert.False(Conv.strRMC2GPS("$GPRMC,123519,V,,,,,,,230394,,*6A").DataIsValid);

            // Whole minutes stay whole: 7 deg 1' 0", not 7 deg 0' 60".
            GPScoordinates whole = Conv.strRMC2GPS("$GPRMC,123519,A,0701.000,N,00902.000,E,022.4,084.4,230394,003.1,W*6A");
            // Longitude 00902.000 E must likewise split into 9°, 2', 0".
            Assert.Equal(new double[] { 7, 1, 0, 9, 2, 0 }, new double[] { whole.DegreeOfLatitude, whole.MinutesOfLatitude, whole.SecondsOfLatitude,
                whole.DegreeOfLongitude, whole.MinutesOfLongitude, whole.SecondsOfLongitude });

            GPScoordinates gga = Conv.strGGA2GPS("$GPGGA,123519,4807.038,S,01131.000,E,1,08,0.9,545.4,M,46.9,M,,*47");
            Assert.True(gga.DataIsValid);
            // GGA has no status letter. S still makes the latitude negative.
            Assert.Equal(-48.1173, gga.Latitude, 4);
            Assert.Equal(GPSLatitudeDirection.S, gga.DirectionOfLatitude);
            // A fix quality of 0 makes the GGA sentence invalid.
            Assert.False(Conv.strGGA2GPS("$GPGGA,123519,4807.038,S,01131.000,E,0,,,,,,,,*47").DataIsValid);
        }

        [Fact]
        public void UnitTransformations_SI2US()
        {
            // 100 × 0.6215 = 62.15 for mileage. Temperature 500 maps to 500 × 1.8 + 320 = 1220.
            Assert.Equal(62.15, Conv.UnitTransformations.MileageSI2US(100, -999999), 6);
            Assert.Equal(621.5, Conv.UnitTransformations.SpeedSI2US(1000, -999999), 6);
            Assert.Equal(10.5669, Conv.UnitTransformations.LitreSI2US(10, -999999), 6);
            Assert.Equal(1220, Conv.UnitTransformations.TemperatureSI2US(500, -999999), 6);
            // When the input is an error value, the second argument is returned as the substitute.
            Assert.Equal(-999999, Conv.UnitTransformations.MileageSI2US(Constants.dError, -999999));
        }
    }
}
