/*
 * Builds an adaptation-data record by cutting fixed-position text fields out of up to three raw
 * blocks, fetched by name with GetRawData, and converting each field with the shared Converter
 * helpers. ReadAdaptionData first reads the parser's identification data to set a flag that is
 * passed to every pressure conversion. It then requires "Block7" to hold at least 1024 characters
 * and fills the shift, brake and slip values from it. "Block13" and "Block14" are added only when
 * they are non-empty. Fields are found only by character offset and width, so the offsets
 * themselves define the format, and any exception gives a fresh record flagged as corrupt.
 */
using System;
using System.Linq;
using VALLAREX.BasicApplicationLayer.Converter;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
	public partial class ECUfileManager : BaseClass, IECUFileManager
	{
		private partial class ECUfileParserDIWA6Format3 : BaseClass
		{
			/// <summary>
			/// Returns a newly built record on every path and never throws to the caller. The
			/// record is valid only if all reads from "Block7" and from any non-empty extension
			/// block succeed. On failure ShiftAdaption and BrakeAdaption are set to null, so
			/// callers must check DataIsValid or ErrorCode before touching nested values. The
			/// method reads objIdentificationDataRaw, so that field should be filled before this
			/// call, although a null value only clears the flag and is not an error.
			/// </summary>
			private ECUFile.SubClasses.KWP_DIWA5_ECUAdaptionDataField ReadAdaptionData()
			{
				// The whole parse sits in one try block. Any Substring that runs past the end of a
				// block, any conversion that throws, and any null nested object all leave through
				// the single catch below, which reports the data as corrupt whatever part failed.
				try
				{
					// The flag defaults to false, so missing or invalid identification data
					// quietly selects the non-flagged conversion in every strAdaption2Double call
					// instead of failing the parse.
					bool isMecatronic = false;
					// Each level of the identification chain is null-checked or validity-checked
					// before the next one is read. The && operators short-circuit, so a null
					// objIdentificationDataRaw never reaches its DataIsValid property. All four
					// conditions must hold before the object identification value is inspected.
					if (this.objIdentificationDataRaw != null
						&& this.objIdentificationDataRaw.DataIsValid
						&& this.objIdentificationDataRaw.ZenririxIdentificationData.DataIsValid
						&& this.objIdentificationDataRaw.ZenririxIdentificationData.ZenririxObjectIdentification.DataIsValid
					   )
					{
						// String.Contains with a string argument is an ordinal, case-sensitive
						// substring test, so the text must appear exactly as written anywhere in
						// the value. A lower-case variant would leave the flag false. The result
						// feeds every pressure conversion below, but no counter or curve
						// conversion.
						if (this.objIdentificationDataRaw.ZenririxIdentificationData.ZenririxObjectIdentification.Value.Contains("D884"))
							isMecatronic = true;
					}

					// The record is created before the length check so that the early-return path
					// can report through it. The assignments below write straight into nested
					// members such as ShiftAdaption.EngineTorqueClass0.PressurePAcorrect, so they
					// rely on this constructor having created those nested objects. A missing one
					// would throw, and the catch would report corrupt data.
					ECUFile.SubClasses.KWP_DIWA5_ECUAdaptionDataField objAdaptionData = new ECUFile.SubClasses.KWP_DIWA5_ECUAdaptionDataField();

					// "Block7" is used exactly as returned, without Trim, unlike the two extension
					// blocks further down. Its offsets therefore count any leading whitespace in
					// the stored text as part of the data.
					String strBlockAdaption = this.GetRawData("Block7");
					// The deepest read from this block is the four characters at 956-959 for
					// TransmissionSlip4Gear, so a length of 1024 or more keeps every Substring
					// below in range. A block of, say, 900 characters is rejected here as empty
					// instead of failing later as corrupt. The == "" test is already covered by
					// the length test and only makes the empty case explicit.
					if (strBlockAdaption == "" || strBlockAdaption.Length < 1024)
					{
						// Early exit for a missing or short main block. The nested shift and brake
						// objects are dropped and set to null, so consumers cannot mistake
						// constructor defaults for values read from the ECU.
						objAdaptionData.DataIsValid = false;
						objAdaptionData.BrakeAdaption = null;
						objAdaptionData.ShiftAdaption = null;
						// ECUFileDataEmpty separates "no usable main block" from the
						// ECUFileDataCorrupt code that the catch uses for parse failures, so
						// callers can tell the two cases apart.
						objAdaptionData.ErrorCode = ECUFile.SubClasses.ErrorHandling.ECUFileDataEmpty;
						// Returning here skips both extension blocks. Without a usable "Block7",
						// "Block13" and "Block14" are never read, even if they hold data.
						return objAdaptionData;
					}


					//Shift Adaption
					objAdaptionData.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(0, 4), isMecatronic, false);
					// Within one shift and one quantity the eight torque classes are laid out next
					// to each other, four characters apiece. The offset of class k is therefore
					// group base + 4k, and class 1 of the first group starts at 0 + 4 = 4.
					objAdaptionData.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(4, 4), isMecatronic, false);
					// Every pressure field in this block uses the same width of four characters,
					// passed as the second Substring argument. Changing the width of one field
					// would shift every later offset in the block.
					objAdaptionData.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(8, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(12, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(16, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(20, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(24, 4), isMecatronic, false);
					// Class 7 occupies characters 28-31, which closes the 32-character run for the
					// first shift. The next shift's run starts directly at 32 with no padding
					// between runs.
					objAdaptionData.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(28, 4), isMecatronic, false);

					// Only the 2_1 shift fields pass true as the last argument of
					// strAdaption2Double. Every other pressure field in this method, including the
					// brake values, passes false. What the flag changes is handled inside
					// Converter, so a new 2_1-style field must copy this true to be decoded the
					// same way.
					objAdaptionData.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(32, 4), isMecatronic, true);
					objAdaptionData.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(36, 4), isMecatronic, true);
					objAdaptionData.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(40, 4), isMecatronic, true);
					objAdaptionData.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(44, 4), isMecatronic, true);
					objAdaptionData.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(48, 4), isMecatronic, true);
					objAdaptionData.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(52, 4), isMecatronic, true);
					objAdaptionData.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(56, 4), isMecatronic, true);
					// Class 7 of the second run ends at character 63. Two shifts times 32
					// characters give 64 characters used so far in the first pressure quantity.
					objAdaptionData.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(60, 4), isMecatronic, true);


					// Inside each quantity the shift order is 1_2, 2_1, 2_3, 3_2, 3_4, 4_3, each
					// run 32 characters long. So the offset is quantity base + 32 × shift index +
					// 4 × class, and for 2_3 class 0 that is 0 + 32×2 + 0 = 64.
					objAdaptionData.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(64, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(68, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(72, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(76, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(80, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(84, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(88, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(92, 4), isMecatronic, false);


					// The 3_2 run has shift index 3, so it starts at 0 + 32×3 = 96. Class 6 here
					// is at 96 + 24 = 120, which matches the assignment for EngineTorqueClass6 in
					// this group.
					objAdaptionData.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(96, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(100, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(104, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(108, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(112, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(116, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(120, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(124, 4), isMecatronic, false);

					// Shift index 4 puts the 3_4 run at 128. Any change to how many shifts a
					// quantity carries would move this run and every one after it.
					objAdaptionData.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(128, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(132, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(136, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(140, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(144, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(148, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(152, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(156, 4), isMecatronic, false);

					// The 4_3 run, index 5, starts at 160 and ends at 191. That closes the
					// 192-character PressurePAcorrect quantity (6 shifts × 8 classes × 4
					// characters).
					objAdaptionData.ShiftAdaption.EngineTorqueClass0.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(160, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass1.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(164, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass2.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(168, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass3.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(172, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass4.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(176, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass5.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(180, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass6.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(184, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass7.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(188, 4), isMecatronic, false);

					// The second quantity, PressurePRcorrect, starts at base 192 with the same
					// shift order and class stride as the first. For example, class 5 of 3_2 is at
					// 192 + 32×3 + 4×5 = 308.
					objAdaptionData.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(192, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(196, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(200, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(204, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(208, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(212, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(216, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(220, 4), isMecatronic, false);

					// The 2_1 run of PressurePRcorrect again passes true to the converter, as the
					// matching PressurePAcorrect run does. The flag follows the shift, not the
					// quantity.
					objAdaptionData.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(224, 4), isMecatronic, true);
					objAdaptionData.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(228, 4), isMecatronic, true);
					objAdaptionData.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(232, 4), isMecatronic, true);
					objAdaptionData.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(236, 4), isMecatronic, true);
					objAdaptionData.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(240, 4), isMecatronic, true);
					objAdaptionData.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(244, 4), isMecatronic, true);
					objAdaptionData.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(248, 4), isMecatronic, true);
					objAdaptionData.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(252, 4), isMecatronic, true);

					// PressurePRcorrect 2_3 starts at 192 + 64 = 256. Class 3 is at 268, four
					// characters past class 2 at 264.
					objAdaptionData.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(256, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(260, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(264, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(268, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(272, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(276, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(280, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(284, 4), isMecatronic, false);

					// PressurePRcorrect 3_2 starts at 192 + 96 = 288, so class 7 sits at 288 + 28
					// = 316.
					objAdaptionData.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(288, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(292, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(296, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(300, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(304, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(308, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(312, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(316, 4), isMecatronic, false);

					// PressurePRcorrect 3_4 starts at 192 + 128 = 320, and its eight classes cover
					// 320-351.
					objAdaptionData.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(320, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(324, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(328, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(332, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(336, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(340, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(344, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(348, 4), isMecatronic, false);

					// PressurePRcorrect 4_3 starts at 192 + 160 = 352. Its last class ends at 383,
					// which closes the second 192-character quantity.
					objAdaptionData.ShiftAdaption.EngineTorqueClass0.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(352, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass1.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(356, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass2.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(360, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass3.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(364, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass4.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(368, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass5.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(372, 4), isMecatronic, false);
					objAdaptionData.ShiftAdaption.EngineTorqueClass6.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(376, 4), isMecatronic, false);
					// After this field the block has used characters 0-383 for the two pressure
					// quantities. The counters follow directly at 384.
					objAdaptionData.ShiftAdaption.EngineTorqueClass7.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaption.Substring(380, 4), isMecatronic, false);


					// The third quantity, AdaptionCounter, starts at base 384 with the same
					// six-shift, eight-class grid. These fields go through strSS2Int32 instead of
					// strAdaption2Double, so they take no flag argument and do not depend on the
					// identification check.
					objAdaptionData.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockAdaption.Substring(384, 4));
					objAdaptionData.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockAdaption.Substring(388, 4));
					objAdaptionData.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockAdaption.Substring(392, 4));
					objAdaptionData.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockAdaption.Substring(396, 4));
					objAdaptionData.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockAdaption.Substring(400, 4));
					objAdaptionData.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockAdaption.Substring(404, 4));
					objAdaptionData.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockAdaption.Substring(408, 4));
					objAdaptionData.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockAdaption.Substring(412, 4));

					// Counter 2_1 starts at 384 + 32 = 416. The 2_1 fields get no special
					// treatment here because strSS2Int32 has no flag to pass.
					objAdaptionData.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockAdaption.Substring(416, 4));
					objAdaptionData.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockAdaption.Substring(420, 4));
					objAdaptionData.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockAdaption.Substring(424, 4));
					objAdaptionData.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockAdaption.Substring(428, 4));
					objAdaptionData.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockAdaption.Substring(432, 4));
					objAdaptionData.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockAdaption.Substring(436, 4));
					objAdaptionData.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockAdaption.Substring(440, 4));
					objAdaptionData.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockAdaption.Substring(444, 4));

					// Counter 2_3 starts at 384 + 64 = 448. For example, class 4 is at 448 + 16 =
					// 464.
					objAdaptionData.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockAdaption.Substring(448, 4));
					objAdaptionData.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockAdaption.Substring(452, 4));
					objAdaptionData.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockAdaption.Substring(456, 4));
					objAdaptionData.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockAdaption.Substring(460, 4));
					objAdaptionData.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockAdaption.Substring(464, 4));
					objAdaptionData.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockAdaption.Substring(468, 4));
					objAdaptionData.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockAdaption.Substring(472, 4));
					objAdaptionData.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockAdaption.Substring(476, 4));

					// Counter 3_2 starts at 384 + 96 = 480, so class 7 is at 508 and ends at 511.
					objAdaptionData.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockAdaption.Substring(480, 4));
					objAdaptionData.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockAdaption.Substring(484, 4));
					objAdaptionData.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockAdaption.Substring(488, 4));
					objAdaptionData.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockAdaption.Substring(492, 4));
					objAdaptionData.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockAdaption.Substring(496, 4));
					objAdaptionData.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockAdaption.Substring(500, 4));
					objAdaptionData.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockAdaption.Substring(504, 4));
					objAdaptionData.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockAdaption.Substring(508, 4));

					// Counter 3_4 starts at 384 + 128 = 512 and covers 512-543.
					objAdaptionData.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockAdaption.Substring(512, 4));
					objAdaptionData.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockAdaption.Substring(516, 4));
					objAdaptionData.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockAdaption.Substring(520, 4));
					objAdaptionData.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockAdaption.Substring(524, 4));
					objAdaptionData.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockAdaption.Substring(528, 4));
					objAdaptionData.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockAdaption.Substring(532, 4));
					objAdaptionData.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockAdaption.Substring(536, 4));
					objAdaptionData.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockAdaption.Substring(540, 4));

					// Counter 4_3 starts at 384 + 160 = 544. Its class 7 at 572-575 is the last
					// character of the shift grid in this block.
					objAdaptionData.ShiftAdaption.EngineTorqueClass0.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockAdaption.Substring(544, 4));
					objAdaptionData.ShiftAdaption.EngineTorqueClass1.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockAdaption.Substring(548, 4));
					objAdaptionData.ShiftAdaption.EngineTorqueClass2.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockAdaption.Substring(552, 4));
					objAdaptionData.ShiftAdaption.EngineTorqueClass3.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockAdaption.Substring(556, 4));
					objAdaptionData.ShiftAdaption.EngineTorqueClass4.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockAdaption.Substring(560, 4));
					objAdaptionData.ShiftAdaption.EngineTorqueClass5.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockAdaption.Substring(564, 4));
					objAdaptionData.ShiftAdaption.EngineTorqueClass6.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockAdaption.Substring(568, 4));
					// Characters 576-767 are not read by this method. The next read jumps straight
					// to 768.
					objAdaptionData.ShiftAdaption.EngineTorqueClass7.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockAdaption.Substring(572, 4));

					// The pressure-curve values are only two characters wide and are converted
					// with strSC2Int32. Only the 3_2 and 4_3 shifts have curve fields. Classes
					// step by 2 here, so class k of 3_2 is at 768 + 2k, for example class 3 at
					// 774.
					objAdaptionData.ShiftAdaption.EngineTorqueClass0.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(strBlockAdaption.Substring(768, 2));
					objAdaptionData.ShiftAdaption.EngineTorqueClass1.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(strBlockAdaption.Substring(770, 2));
					objAdaptionData.ShiftAdaption.EngineTorqueClass2.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(strBlockAdaption.Substring(772, 2));
					objAdaptionData.ShiftAdaption.EngineTorqueClass3.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(strBlockAdaption.Substring(774, 2));
					objAdaptionData.ShiftAdaption.EngineTorqueClass4.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(strBlockAdaption.Substring(776, 2));
					objAdaptionData.ShiftAdaption.EngineTorqueClass5.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(strBlockAdaption.Substring(778, 2));
					objAdaptionData.ShiftAdaption.EngineTorqueClass6.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(strBlockAdaption.Substring(780, 2));
					objAdaptionData.ShiftAdaption.EngineTorqueClass7.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(strBlockAdaption.Substring(782, 2));

					// The 4_3 curves continue at 784 = 768 + 8 × 2 and run to 799. This ends the
					// shift section exactly at 800, where the brake values begin.
					objAdaptionData.ShiftAdaption.EngineTorqueClass0.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(strBlockAdaption.Substring(784, 2));
					objAdaptionData.ShiftAdaption.EngineTorqueClass1.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(strBlockAdaption.Substring(786, 2));
					objAdaptionData.ShiftAdaption.EngineTorqueClass2.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(strBlockAdaption.Substring(788, 2));
					objAdaptionData.ShiftAdaption.EngineTorqueClass3.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(strBlockAdaption.Substring(790, 2));
					objAdaptionData.ShiftAdaption.EngineTorqueClass4.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(strBlockAdaption.Substring(792, 2));
					objAdaptionData.ShiftAdaption.EngineTorqueClass5.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(strBlockAdaption.Substring(794, 2));
					objAdaptionData.ShiftAdaption.EngineTorqueClass6.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(strBlockAdaption.Substring(796, 2));
					objAdaptionData.ShiftAdaption.EngineTorqueClass7.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(strBlockAdaption.Substring(798, 2));


					//Brake Adaption
					objAdaptionData.BrakeAdaption.SpeedClass0.PAcorrect = Converter.strAdaption2Double(strBlockAdaption.Substring(800, 4), isMecatronic, false);
					// The brake section uses eight speed classes at a four-character stride from
					// base 800, so speed class k is at 800 + 4k, for example class 1 at 804. These
					// assignments go straight to properties such as PAcorrect rather than to a
					// .Value member, so the brake record has a flatter shape than the shift grid.
					objAdaptionData.BrakeAdaption.SpeedClass1.PAcorrect = Converter.strAdaption2Double(strBlockAdaption.Substring(804, 4), isMecatronic, false);
					objAdaptionData.BrakeAdaption.SpeedClass2.PAcorrect = Converter.strAdaption2Double(strBlockAdaption.Substring(808, 4), isMecatronic, false);
					objAdaptionData.BrakeAdaption.SpeedClass3.PAcorrect = Converter.strAdaption2Double(strBlockAdaption.Substring(812, 4), isMecatronic, false);
					objAdaptionData.BrakeAdaption.SpeedClass4.PAcorrect = Converter.strAdaption2Double(strBlockAdaption.Substring(816, 4), isMecatronic, false);
					objAdaptionData.BrakeAdaption.SpeedClass5.PAcorrect = Converter.strAdaption2Double(strBlockAdaption.Substring(820, 4), isMecatronic, false);
					objAdaptionData.BrakeAdaption.SpeedClass6.PAcorrect = Converter.strAdaption2Double(strBlockAdaption.Substring(824, 4), isMecatronic, false);
					objAdaptionData.BrakeAdaption.SpeedClass7.PAcorrect = Converter.strAdaption2Double(strBlockAdaption.Substring(828, 4), isMecatronic, false);

					// Brake PRcorrect follows PAcorrect directly at 832 = 800 + 32. Like the brake
					// PAcorrect values, it passes false for every speed class.
					objAdaptionData.BrakeAdaption.SpeedClass0.PRcorrect = Converter.strAdaption2Double(strBlockAdaption.Substring(832, 4), isMecatronic, false);
					objAdaptionData.BrakeAdaption.SpeedClass1.PRcorrect = Converter.strAdaption2Double(strBlockAdaption.Substring(836, 4), isMecatronic, false);
					objAdaptionData.BrakeAdaption.SpeedClass2.PRcorrect = Converter.strAdaption2Double(strBlockAdaption.Substring(840, 4), isMecatronic, false);
					objAdaptionData.BrakeAdaption.SpeedClass3.PRcorrect = Converter.strAdaption2Double(strBlockAdaption.Substring(844, 4), isMecatronic, false);
					objAdaptionData.BrakeAdaption.SpeedClass4.PRcorrect = Converter.strAdaption2Double(strBlockAdaption.Substring(848, 4), isMecatronic, false);
					objAdaptionData.BrakeAdaption.SpeedClass5.PRcorrect = Converter.strAdaption2Double(strBlockAdaption.Substring(852, 4), isMecatronic, false);
					objAdaptionData.BrakeAdaption.SpeedClass6.PRcorrect = Converter.strAdaption2Double(strBlockAdaption.Substring(856, 4), isMecatronic, false);
					objAdaptionData.BrakeAdaption.SpeedClass7.PRcorrect = Converter.strAdaption2Double(strBlockAdaption.Substring(860, 4), isMecatronic, false);

					// Brake counters start at 864 and are converted with strSS2Int32. Speed class
					// 7 ends at 895.
					objAdaptionData.BrakeAdaption.SpeedClass0.AdaptionCounter = Converter.strSS2Int32(strBlockAdaption.Substring(864, 4));
					objAdaptionData.BrakeAdaption.SpeedClass1.AdaptionCounter = Converter.strSS2Int32(strBlockAdaption.Substring(868, 4));
					objAdaptionData.BrakeAdaption.SpeedClass2.AdaptionCounter = Converter.strSS2Int32(strBlockAdaption.Substring(872, 4));
					objAdaptionData.BrakeAdaption.SpeedClass3.AdaptionCounter = Converter.strSS2Int32(strBlockAdaption.Substring(876, 4));
					objAdaptionData.BrakeAdaption.SpeedClass4.AdaptionCounter = Converter.strSS2Int32(strBlockAdaption.Substring(880, 4));
					objAdaptionData.BrakeAdaption.SpeedClass5.AdaptionCounter = Converter.strSS2Int32(strBlockAdaption.Substring(884, 4));
					objAdaptionData.BrakeAdaption.SpeedClass6.AdaptionCounter = Converter.strSS2Int32(strBlockAdaption.Substring(888, 4));
					objAdaptionData.BrakeAdaption.SpeedClass7.AdaptionCounter = Converter.strSS2Int32(strBlockAdaption.Substring(892, 4));

					// Characters 896-927 are not read. The retarder slip is at 928 and first-gear
					// slip at 932, each four characters wide and read with strSS2Int32.
					objAdaptionData.BrakeAdaption.TransmissionSlipRetarder = Converter.strSS2Int32(strBlockAdaption.Substring(928, 4));
					objAdaptionData.BrakeAdaption.TransmissionSlip1Gear = Converter.strSS2Int32(strBlockAdaption.Substring(932, 4));

					// Characters 936-947 are skipped before the second-gear slip at 948. Third and
					// fourth gear follow at 952 and 956, so this block's last read ends at 959,
					// inside the 1024-character minimum checked earlier.
					objAdaptionData.BrakeAdaption.TransmissionSlip2Gear = Converter.strSS2Int32(strBlockAdaption.Substring(948, 4));
					objAdaptionData.BrakeAdaption.TransmissionSlip3Gear = Converter.strSS2Int32(strBlockAdaption.Substring(952, 4));
					objAdaptionData.BrakeAdaption.TransmissionSlip4Gear = Converter.strSS2Int32(strBlockAdaption.Substring(956, 4));



					//Adaption Extension Block 3
					String strBlockAdaptionExtension = this.GetRawData("Block13").Trim();
					// The extension block is only tested for being non-empty after Trim. It is not
					// checked against a minimum length, so a non-empty block shorter than 576
					// characters makes a Substring throw. The catch then marks the whole record
					// corrupt, including the already parsed "Block7" values.
					if (strBlockAdaptionExtension != "")
					{
						// This block repeats the first 576 characters of the "Block7" layout:
						// three quantities × six shifts × eight entries × 4 characters. Here the
						// eight entries are M0_Speed0-7 instead of torque classes. Offsets count
						// from the first non-whitespace character because of the Trim above.
						objAdaptionData.AdaptionExtension1.M0_Speed0.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(0, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed1.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(4, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed2.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(8, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed3.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(12, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed4.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(16, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed5.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(20, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed6.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(24, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed7.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(28, 4), isMecatronic, false);

						// As in the main block, the 2_1 fields of the extension pass true to
						// strAdaption2Double, and every other pressure field passes false.
						objAdaptionData.AdaptionExtension1.M0_Speed0.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(32, 4), isMecatronic, true);
						objAdaptionData.AdaptionExtension1.M0_Speed1.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(36, 4), isMecatronic, true);
						objAdaptionData.AdaptionExtension1.M0_Speed2.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(40, 4), isMecatronic, true);
						objAdaptionData.AdaptionExtension1.M0_Speed3.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(44, 4), isMecatronic, true);
						objAdaptionData.AdaptionExtension1.M0_Speed4.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(48, 4), isMecatronic, true);
						objAdaptionData.AdaptionExtension1.M0_Speed5.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(52, 4), isMecatronic, true);
						objAdaptionData.AdaptionExtension1.M0_Speed6.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(56, 4), isMecatronic, true);
						objAdaptionData.AdaptionExtension1.M0_Speed7.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(60, 4), isMecatronic, true);


						// The 2_3 run starts at 64, so M0_Speed5 is at 64 + 20 = 84, the same
						// position the main block uses for EngineTorqueClass5.
						objAdaptionData.AdaptionExtension1.M0_Speed0.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(64, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed1.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(68, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed2.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(72, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed3.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(76, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed4.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(80, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed5.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(84, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed6.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(88, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed7.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(92, 4), isMecatronic, false);


						// The 3_2 run starts at 96. The speed index k gives 96 + 4k, so speed 2 is
						// at 104.
						objAdaptionData.AdaptionExtension1.M0_Speed0.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(96, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed1.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(100, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed2.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(104, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed3.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(108, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed4.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(112, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed5.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(116, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed6.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(120, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed7.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(124, 4), isMecatronic, false);

						// The 3_4 run covers 128-159 with M0_Speed7 at 156.
						objAdaptionData.AdaptionExtension1.M0_Speed0.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(128, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed1.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(132, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed2.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(136, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed3.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(140, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed4.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(144, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed5.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(148, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed6.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(152, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed7.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(156, 4), isMecatronic, false);

						// The 4_3 run at 160-191 closes the PressurePAcorrect quantity of the
						// extension.
						objAdaptionData.AdaptionExtension1.M0_Speed0.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(160, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed1.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(164, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed2.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(168, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed3.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(172, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed4.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(176, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed5.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(180, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed6.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(184, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed7.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(188, 4), isMecatronic, false);

						// PressurePRcorrect for the extension starts at 192, the same base as in
						// the main block.
						objAdaptionData.AdaptionExtension1.M0_Speed0.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(192, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed1.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(196, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed2.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(200, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed3.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(204, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed4.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(208, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed5.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(212, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed6.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(216, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed7.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(220, 4), isMecatronic, false);

						// The PressurePRcorrect 2_1 run at 224-255 passes true, matching the other
						// 2_1 runs.
						objAdaptionData.AdaptionExtension1.M0_Speed0.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(224, 4), isMecatronic, true);
						objAdaptionData.AdaptionExtension1.M0_Speed1.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(228, 4), isMecatronic, true);
						objAdaptionData.AdaptionExtension1.M0_Speed2.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(232, 4), isMecatronic, true);
						objAdaptionData.AdaptionExtension1.M0_Speed3.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(236, 4), isMecatronic, true);
						objAdaptionData.AdaptionExtension1.M0_Speed4.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(240, 4), isMecatronic, true);
						objAdaptionData.AdaptionExtension1.M0_Speed5.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(244, 4), isMecatronic, true);
						objAdaptionData.AdaptionExtension1.M0_Speed6.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(248, 4), isMecatronic, true);
						objAdaptionData.AdaptionExtension1.M0_Speed7.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(252, 4), isMecatronic, true);

						// PressurePRcorrect 2_3 starts at 256. For example, speed 6 is at 256 + 24
						// = 280.
						objAdaptionData.AdaptionExtension1.M0_Speed0.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(256, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed1.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(260, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed2.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(264, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed3.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(268, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed4.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(272, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed5.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(276, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed6.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(280, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed7.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(284, 4), isMecatronic, false);

						// PressurePRcorrect 3_2 starts at 288 and runs to 319.
						objAdaptionData.AdaptionExtension1.M0_Speed0.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(288, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed1.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(292, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed2.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(296, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed3.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(300, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed4.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(304, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed5.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(308, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed6.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(312, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed7.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(316, 4), isMecatronic, false);

						// PressurePRcorrect 3_4 starts at 320, so speed 4 sits at 336.
						objAdaptionData.AdaptionExtension1.M0_Speed0.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(320, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed1.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(324, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed2.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(328, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed3.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(332, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed4.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(336, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed5.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(340, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed6.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(344, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed7.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(348, 4), isMecatronic, false);

						// PressurePRcorrect 4_3 at 352-383 finishes the second quantity of the
						// extension.
						objAdaptionData.AdaptionExtension1.M0_Speed0.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(352, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed1.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(356, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed2.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(360, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed3.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(364, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed4.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(368, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed5.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(372, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed6.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(376, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension1.M0_Speed7.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension.Substring(380, 4), isMecatronic, false);


						// The extension counters start at 384 and are decoded with strSS2Int32, as
						// the main block's counters are. This block has no pressure-curve, brake
						// or slip fields.
						objAdaptionData.AdaptionExtension1.M0_Speed0.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockAdaptionExtension.Substring(384, 4));
						objAdaptionData.AdaptionExtension1.M0_Speed1.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockAdaptionExtension.Substring(388, 4));
						objAdaptionData.AdaptionExtension1.M0_Speed2.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockAdaptionExtension.Substring(392, 4));
						objAdaptionData.AdaptionExtension1.M0_Speed3.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockAdaptionExtension.Substring(396, 4));
						objAdaptionData.AdaptionExtension1.M0_Speed4.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockAdaptionExtension.Substring(400, 4));
						objAdaptionData.AdaptionExtension1.M0_Speed5.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockAdaptionExtension.Substring(404, 4));
						objAdaptionData.AdaptionExtension1.M0_Speed6.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockAdaptionExtension.Substring(408, 4));
						objAdaptionData.AdaptionExtension1.M0_Speed7.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockAdaptionExtension.Substring(412, 4));

						// Counter 2_1 starts at 416, so speed 3 is at 428.
						objAdaptionData.AdaptionExtension1.M0_Speed0.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockAdaptionExtension.Substring(416, 4));
						objAdaptionData.AdaptionExtension1.M0_Speed1.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockAdaptionExtension.Substring(420, 4));
						objAdaptionData.AdaptionExtension1.M0_Speed2.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockAdaptionExtension.Substring(424, 4));
						objAdaptionData.AdaptionExtension1.M0_Speed3.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockAdaptionExtension.Substring(428, 4));
						objAdaptionData.AdaptionExtension1.M0_Speed4.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockAdaptionExtension.Substring(432, 4));
						objAdaptionData.AdaptionExtension1.M0_Speed5.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockAdaptionExtension.Substring(436, 4));
						objAdaptionData.AdaptionExtension1.M0_Speed6.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockAdaptionExtension.Substring(440, 4));
						objAdaptionData.AdaptionExtension1.M0_Speed7.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockAdaptionExtension.Substring(444, 4));

						// Counter 2_3 starts at 448 and covers 448-479.
						objAdaptionData.AdaptionExtension1.M0_Speed0.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockAdaptionExtension.Substring(448, 4));
						objAdaptionData.AdaptionExtension1.M0_Speed1.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockAdaptionExtension.Substring(452, 4));
						objAdaptionData.AdaptionExtension1.M0_Speed2.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockAdaptionExtension.Substring(456, 4));
						objAdaptionData.AdaptionExtension1.M0_Speed3.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockAdaptionExtension.Substring(460, 4));
						objAdaptionData.AdaptionExtension1.M0_Speed4.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockAdaptionExtension.Substring(464, 4));
						objAdaptionData.AdaptionExtension1.M0_Speed5.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockAdaptionExtension.Substring(468, 4));
						objAdaptionData.AdaptionExtension1.M0_Speed6.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockAdaptionExtension.Substring(472, 4));
						objAdaptionData.AdaptionExtension1.M0_Speed7.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockAdaptionExtension.Substring(476, 4));

						// Counter 3_2 starts at 480. Speed 7 ends at 511.
						objAdaptionData.AdaptionExtension1.M0_Speed0.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockAdaptionExtension.Substring(480, 4));
						objAdaptionData.AdaptionExtension1.M0_Speed1.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockAdaptionExtension.Substring(484, 4));
						objAdaptionData.AdaptionExtension1.M0_Speed2.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockAdaptionExtension.Substring(488, 4));
						objAdaptionData.AdaptionExtension1.M0_Speed3.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockAdaptionExtension.Substring(492, 4));
						objAdaptionData.AdaptionExtension1.M0_Speed4.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockAdaptionExtension.Substring(496, 4));
						objAdaptionData.AdaptionExtension1.M0_Speed5.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockAdaptionExtension.Substring(500, 4));
						objAdaptionData.AdaptionExtension1.M0_Speed6.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockAdaptionExtension.Substring(504, 4));
						objAdaptionData.AdaptionExtension1.M0_Speed7.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockAdaptionExtension.Substring(508, 4));

						// Counter 3_4 starts at 512, so speed 5 is at 532.
						objAdaptionData.AdaptionExtension1.M0_Speed0.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockAdaptionExtension.Substring(512, 4));
						objAdaptionData.AdaptionExtension1.M0_Speed1.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockAdaptionExtension.Substring(516, 4));
						objAdaptionData.AdaptionExtension1.M0_Speed2.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockAdaptionExtension.Substring(520, 4));
						objAdaptionData.AdaptionExtension1.M0_Speed3.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockAdaptionExtension.Substring(524, 4));
						objAdaptionData.AdaptionExtension1.M0_Speed4.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockAdaptionExtension.Substring(528, 4));
						objAdaptionData.AdaptionExtension1.M0_Speed5.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockAdaptionExtension.Substring(532, 4));
						objAdaptionData.AdaptionExtension1.M0_Speed6.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockAdaptionExtension.Substring(536, 4));
						objAdaptionData.AdaptionExtension1.M0_Speed7.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockAdaptionExtension.Substring(540, 4));

						// Counter 4_3 starts at 544. Its speed 7 at 572-575 is the deepest read,
						// so the trimmed block needs at least 576 characters.
						objAdaptionData.AdaptionExtension1.M0_Speed0.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockAdaptionExtension.Substring(544, 4));
						objAdaptionData.AdaptionExtension1.M0_Speed1.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockAdaptionExtension.Substring(548, 4));
						objAdaptionData.AdaptionExtension1.M0_Speed2.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockAdaptionExtension.Substring(552, 4));
						objAdaptionData.AdaptionExtension1.M0_Speed3.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockAdaptionExtension.Substring(556, 4));
						objAdaptionData.AdaptionExtension1.M0_Speed4.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockAdaptionExtension.Substring(560, 4));
						objAdaptionData.AdaptionExtension1.M0_Speed5.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockAdaptionExtension.Substring(564, 4));
						objAdaptionData.AdaptionExtension1.M0_Speed6.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockAdaptionExtension.Substring(568, 4));
						objAdaptionData.AdaptionExtension1.M0_Speed7.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockAdaptionExtension.Substring(572, 4));

						// The availability flag is set only after every read from this block has
						// succeeded. The "Block14" section below depends on that: its last part
						// runs only when this flag is true.
						objAdaptionData.AdaptionExtension1.IsExtensionAvailable = true;
					}

					//Adaption Extension Block 4
					String strBlockAdaptionExtension2 = this.GetRawData("Block14").Trim();
					// As with the previous extension, only non-emptiness after Trim is checked.
					// The reads need 532 characters, or 1108 when the previous extension was
					// parsed, so a shorter non-empty block throws and the whole record becomes
					// corrupt.
					if (strBlockAdaptionExtension2 != "")
					{
						//Load Class8-14
						objAdaptionData.AdaptionExtension2.EngineTorqueClass8.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(0, 4), isMecatronic, false);
						// This block holds seven torque classes, 8 to 14, at a four-character
						// stride, so one shift run is 28 characters and one quantity is 6 × 28 =
						// 168 characters. Class k is at run base + 4 × (k − 8), so class 9 of 1_2
						// is at 4.
						objAdaptionData.AdaptionExtension2.EngineTorqueClass9.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(4, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass10.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(8, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass11.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(12, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass12.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(16, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass13.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(20, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass14.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(24, 4), isMecatronic, false);

						// The 2_1 run starts at 28, not at 32 as in the other two blocks, because
						// there are seven classes instead of eight. Offsets copied from the other
						// blocks must be recomputed before reuse here. The flag argument is true,
						// as for every 2_1 field.
						objAdaptionData.AdaptionExtension2.EngineTorqueClass8.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(28, 4), isMecatronic, true);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass9.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(32, 4), isMecatronic, true);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass10.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(36, 4), isMecatronic, true);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass11.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(40, 4), isMecatronic, true);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass12.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(44, 4), isMecatronic, true);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass13.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(48, 4), isMecatronic, true);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass14.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(52, 4), isMecatronic, true);

						// The 2_3 run starts at 56 = 28 × 2. For example, class 10 is at 56 + 8 =
						// 64.
						objAdaptionData.AdaptionExtension2.EngineTorqueClass8.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(56, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass9.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(60, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass10.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(64, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass11.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(68, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass12.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(72, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass13.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(76, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass14.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(80, 4), isMecatronic, false);

						// The 3_2 run starts at 84 = 28 × 3. Class 11 is at 84 + 12 = 96.
						objAdaptionData.AdaptionExtension2.EngineTorqueClass8.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(84, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass9.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(88, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass10.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(92, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass11.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(96, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass12.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(100, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass13.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(104, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass14.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(108, 4), isMecatronic, false);

						// The 3_4 run starts at 112 and covers classes 8-14 up to character 139.
						objAdaptionData.AdaptionExtension2.EngineTorqueClass8.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(112, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass9.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(116, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass10.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(120, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass11.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(124, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass12.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(128, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass13.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(132, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass14.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(136, 4), isMecatronic, false);

						// The 4_3 run starts at 140. Class 14 at 164-167 closes this block's
						// 168-character PressurePAcorrect quantity.
						objAdaptionData.AdaptionExtension2.EngineTorqueClass8.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(140, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass9.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(144, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass10.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(148, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass11.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(152, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass12.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(156, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass13.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(160, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass14.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(164, 4), isMecatronic, false);

						// PressurePRcorrect starts at base 168 with the same 28-character runs.
						// Class 14 of 1_2 is at 168 + 24 = 192.
						objAdaptionData.AdaptionExtension2.EngineTorqueClass8.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(168, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass9.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(172, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass10.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(176, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass11.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(180, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass12.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(184, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass13.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(188, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass14.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(192, 4), isMecatronic, false);

						// The PressurePRcorrect 2_1 run starts at 168 + 28 = 196 and passes true.
						objAdaptionData.AdaptionExtension2.EngineTorqueClass8.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(196, 4), isMecatronic, true);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass9.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(200, 4), isMecatronic, true);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass10.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(204, 4), isMecatronic, true);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass11.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(208, 4), isMecatronic, true);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass12.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(212, 4), isMecatronic, true);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass13.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(216, 4), isMecatronic, true);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass14.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(220, 4), isMecatronic, true);

						// PressurePRcorrect 2_3 starts at 168 + 56 = 224.
						objAdaptionData.AdaptionExtension2.EngineTorqueClass8.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(224, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass9.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(228, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass10.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(232, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass11.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(236, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass12.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(240, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass13.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(244, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass14.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(248, 4), isMecatronic, false);

						// PressurePRcorrect 3_2 starts at 168 + 84 = 252, so class 12 is at 268.
						objAdaptionData.AdaptionExtension2.EngineTorqueClass8.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(252, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass9.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(256, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass10.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(260, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass11.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(264, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass12.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(268, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass13.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(272, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass14.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(276, 4), isMecatronic, false);

						// PressurePRcorrect 3_4 starts at 168 + 112 = 280.
						objAdaptionData.AdaptionExtension2.EngineTorqueClass8.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(280, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass9.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(284, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass10.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(288, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass11.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(292, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass12.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(296, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass13.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(300, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass14.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(304, 4), isMecatronic, false);

						// PressurePRcorrect 4_3 starts at 168 + 140 = 308 and ends at 335, which
						// closes the second quantity.
						objAdaptionData.AdaptionExtension2.EngineTorqueClass8.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(308, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass9.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(312, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass10.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(316, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass11.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(320, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass12.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(324, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass13.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(328, 4), isMecatronic, false);
						objAdaptionData.AdaptionExtension2.EngineTorqueClass14.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(332, 4), isMecatronic, false);

						// Counters for classes 8-14 start at base 336 = 2 × 168 and use
						// strSS2Int32.
						objAdaptionData.AdaptionExtension2.EngineTorqueClass8.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(336, 4));
						objAdaptionData.AdaptionExtension2.EngineTorqueClass9.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(340, 4));
						objAdaptionData.AdaptionExtension2.EngineTorqueClass10.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(344, 4));
						objAdaptionData.AdaptionExtension2.EngineTorqueClass11.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(348, 4));
						objAdaptionData.AdaptionExtension2.EngineTorqueClass12.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(352, 4));
						objAdaptionData.AdaptionExtension2.EngineTorqueClass13.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(356, 4));
						objAdaptionData.AdaptionExtension2.EngineTorqueClass14.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(360, 4));

						// Counter 2_1 starts at 336 + 28 = 364, so class 12 is at 380.
						objAdaptionData.AdaptionExtension2.EngineTorqueClass8.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(364, 4));
						objAdaptionData.AdaptionExtension2.EngineTorqueClass9.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(368, 4));
						objAdaptionData.AdaptionExtension2.EngineTorqueClass10.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(372, 4));
						objAdaptionData.AdaptionExtension2.EngineTorqueClass11.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(376, 4));
						objAdaptionData.AdaptionExtension2.EngineTorqueClass12.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(380, 4));
						objAdaptionData.AdaptionExtension2.EngineTorqueClass13.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(384, 4));
						objAdaptionData.AdaptionExtension2.EngineTorqueClass14.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(388, 4));

						// Counter 2_3 starts at 336 + 56 = 392.
						objAdaptionData.AdaptionExtension2.EngineTorqueClass8.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(392, 4));
						objAdaptionData.AdaptionExtension2.EngineTorqueClass9.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(396, 4));
						objAdaptionData.AdaptionExtension2.EngineTorqueClass10.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(400, 4));
						objAdaptionData.AdaptionExtension2.EngineTorqueClass11.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(404, 4));
						objAdaptionData.AdaptionExtension2.EngineTorqueClass12.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(408, 4));
						objAdaptionData.AdaptionExtension2.EngineTorqueClass13.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(412, 4));
						objAdaptionData.AdaptionExtension2.EngineTorqueClass14.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(416, 4));

						// Counter 3_2 starts at 336 + 84 = 420.
						objAdaptionData.AdaptionExtension2.EngineTorqueClass8.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(420, 4));
						objAdaptionData.AdaptionExtension2.EngineTorqueClass9.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(424, 4));
						objAdaptionData.AdaptionExtension2.EngineTorqueClass10.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(428, 4));
						objAdaptionData.AdaptionExtension2.EngineTorqueClass11.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(432, 4));
						objAdaptionData.AdaptionExtension2.EngineTorqueClass12.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(436, 4));
						objAdaptionData.AdaptionExtension2.EngineTorqueClass13.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(440, 4));
						objAdaptionData.AdaptionExtension2.EngineTorqueClass14.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(444, 4));

						// Counter 3_4 starts at 336 + 112 = 448.
						objAdaptionData.AdaptionExtension2.EngineTorqueClass8.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(448, 4));
						objAdaptionData.AdaptionExtension2.EngineTorqueClass9.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(452, 4));
						objAdaptionData.AdaptionExtension2.EngineTorqueClass10.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(456, 4));
						objAdaptionData.AdaptionExtension2.EngineTorqueClass11.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(460, 4));
						objAdaptionData.AdaptionExtension2.EngineTorqueClass12.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(464, 4));
						objAdaptionData.AdaptionExtension2.EngineTorqueClass13.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(468, 4));
						objAdaptionData.AdaptionExtension2.EngineTorqueClass14.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(472, 4));

						// Counter 4_3 starts at 336 + 140 = 476. Class 14 is at 500-503, the end
						// of the counter quantity.
						objAdaptionData.AdaptionExtension2.EngineTorqueClass8.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(476, 4));
						objAdaptionData.AdaptionExtension2.EngineTorqueClass9.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(480, 4));
						objAdaptionData.AdaptionExtension2.EngineTorqueClass10.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(484, 4));
						objAdaptionData.AdaptionExtension2.EngineTorqueClass11.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(488, 4));
						objAdaptionData.AdaptionExtension2.EngineTorqueClass12.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(492, 4));
						objAdaptionData.AdaptionExtension2.EngineTorqueClass13.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(496, 4));
						objAdaptionData.AdaptionExtension2.EngineTorqueClass14.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(500, 4));

						// Two-character pressure curves for classes 8-14 follow at 504 with a
						// stride of 2. The 3_2 curves cover 504-517, so class 11 is at 504 + 6 =
						// 510.
						objAdaptionData.AdaptionExtension2.EngineTorqueClass8.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(strBlockAdaptionExtension2.Substring(504, 2));
						objAdaptionData.AdaptionExtension2.EngineTorqueClass9.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(strBlockAdaptionExtension2.Substring(506, 2));
						objAdaptionData.AdaptionExtension2.EngineTorqueClass10.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(strBlockAdaptionExtension2.Substring(508, 2));
						objAdaptionData.AdaptionExtension2.EngineTorqueClass11.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(strBlockAdaptionExtension2.Substring(510, 2));
						objAdaptionData.AdaptionExtension2.EngineTorqueClass12.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(strBlockAdaptionExtension2.Substring(512, 2));
						objAdaptionData.AdaptionExtension2.EngineTorqueClass13.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(strBlockAdaptionExtension2.Substring(514, 2));
						objAdaptionData.AdaptionExtension2.EngineTorqueClass14.PressureCurve.Shift3_2.Value = Converter.strSC2Int32(strBlockAdaptionExtension2.Substring(516, 2));

						// The 4_3 curves continue at 518 = 504 + 7 × 2 and end at 531. The class
						// part of the block is therefore 532 characters long.
						objAdaptionData.AdaptionExtension2.EngineTorqueClass8.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(strBlockAdaptionExtension2.Substring(518, 2));
						objAdaptionData.AdaptionExtension2.EngineTorqueClass9.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(strBlockAdaptionExtension2.Substring(520, 2));
						objAdaptionData.AdaptionExtension2.EngineTorqueClass10.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(strBlockAdaptionExtension2.Substring(522, 2));
						objAdaptionData.AdaptionExtension2.EngineTorqueClass11.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(strBlockAdaptionExtension2.Substring(524, 2));
						objAdaptionData.AdaptionExtension2.EngineTorqueClass12.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(strBlockAdaptionExtension2.Substring(526, 2));
						objAdaptionData.AdaptionExtension2.EngineTorqueClass13.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(strBlockAdaptionExtension2.Substring(528, 2));
						objAdaptionData.AdaptionExtension2.EngineTorqueClass14.PressureCurve.Shift4_3.Value = Converter.strSC2Int32(strBlockAdaptionExtension2.Substring(530, 2));

						// The flag is set once the class part has been read, before the optional
						// speed part. If the speed part below throws, the catch builds a new
						// record, so this flag never reaches the caller on that path.
						objAdaptionData.AdaptionExtension2.IsExtensionAvailable = true;

						//Brake M0 - 7
						if (objAdaptionData.AdaptionExtension1.IsExtensionAvailable)
						{
							// The speed part is read only when the previous extension block was
							// fully parsed, so the same "Block14" text is read to 531 or to 1107
							// depending on another block. It uses eight speeds at a stride of 4
							// from base 532, giving 32-character runs and 192-character
							// quantities. Speed k of shift s in quantity q is at 532 + 192q + 32s
							// + 4k.
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed0.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(532, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed1.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(536, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed2.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(540, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed3.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(544, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed4.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(548, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed5.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(552, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed6.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(556, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed7.PressurePAcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(560, 4), isMecatronic, false);


							// The 2_1 run of this speed part starts at 532 + 32 = 564 and passes
							// true, matching every other 2_1 field.
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed0.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(564, 4), isMecatronic, true);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed1.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(568, 4), isMecatronic, true);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed2.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(572, 4), isMecatronic, true);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed3.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(576, 4), isMecatronic, true);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed4.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(580, 4), isMecatronic, true);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed5.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(584, 4), isMecatronic, true);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed6.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(588, 4), isMecatronic, true);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed7.PressurePAcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(592, 4), isMecatronic, true);


							// The 2_3 run starts at 532 + 64 = 596, so speed 2 is at 604.
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed0.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(596, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed1.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(600, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed2.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(604, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed3.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(608, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed4.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(612, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed5.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(616, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed6.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(620, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed7.PressurePAcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(624, 4), isMecatronic, false);


							// The 3_2 run starts at 532 + 96 = 628.
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed0.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(628, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed1.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(632, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed2.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(636, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed3.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(640, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed4.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(644, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed5.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(648, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed6.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(652, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed7.PressurePAcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(656, 4), isMecatronic, false);

							// The 3_4 run starts at 532 + 128 = 660 and covers 660-691.
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed0.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(660, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed1.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(664, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed2.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(668, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed3.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(672, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed4.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(676, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed5.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(680, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed6.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(684, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed7.PressurePAcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(688, 4), isMecatronic, false);

							// The 4_3 run starts at 532 + 160 = 692. Speed 7 ends at 723, which
							// closes this part's PressurePAcorrect quantity.
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed0.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(692, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed1.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(696, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed2.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(700, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed3.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(704, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed4.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(708, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed5.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(712, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed6.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(716, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed7.PressurePAcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(720, 4), isMecatronic, false);

							// PressurePRcorrect of the speed part starts at 532 + 192 = 724.
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed0.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(724, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed1.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(728, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed2.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(732, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed3.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(736, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed4.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(740, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed5.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(744, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed6.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(748, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed7.PressurePRcorrect.Shift1_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(752, 4), isMecatronic, false);

							// Its 2_1 run starts at 724 + 32 = 756 and again passes true.
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed0.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(756, 4), isMecatronic, true);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed1.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(760, 4), isMecatronic, true);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed2.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(764, 4), isMecatronic, true);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed3.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(768, 4), isMecatronic, true);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed4.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(772, 4), isMecatronic, true);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed5.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(776, 4), isMecatronic, true);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed6.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(780, 4), isMecatronic, true);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed7.PressurePRcorrect.Shift2_1.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(784, 4), isMecatronic, true);

							// PressurePRcorrect 2_3 starts at 724 + 64 = 788. Speed 3 is at 532 +
							// 192 + 64 + 12 = 800, which matches the assignment below.
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed0.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(788, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed1.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(792, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed2.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(796, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed3.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(800, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed4.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(804, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed5.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(808, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed6.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(812, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed7.PressurePRcorrect.Shift2_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(816, 4), isMecatronic, false);

							// PressurePRcorrect 3_2 starts at 724 + 96 = 820.
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed0.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(820, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed1.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(824, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed2.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(828, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed3.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(832, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed4.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(836, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed5.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(840, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed6.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(844, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed7.PressurePRcorrect.Shift3_2.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(848, 4), isMecatronic, false);

							// PressurePRcorrect 3_4 starts at 724 + 128 = 852.
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed0.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(852, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed1.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(856, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed2.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(860, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed3.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(864, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed4.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(868, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed5.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(872, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed6.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(876, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed7.PressurePRcorrect.Shift3_4.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(880, 4), isMecatronic, false);

							// PressurePRcorrect 4_3 starts at 724 + 160 = 884 and ends at 915.
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed0.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(884, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed1.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(888, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed2.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(892, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed3.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(896, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed4.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(900, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed5.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(904, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed6.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(908, 4), isMecatronic, false);
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed7.PressurePRcorrect.Shift4_3.Value = Converter.strAdaption2Double(strBlockAdaptionExtension2.Substring(912, 4), isMecatronic, false);

							// Counters of the speed part start at 532 + 2 × 192 = 916 and are
							// decoded with strSS2Int32. Unlike the class part, this part has no
							// pressure-curve fields.
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed0.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(916, 4));
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed1.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(920, 4));
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed2.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(924, 4));
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed3.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(928, 4));
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed4.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(932, 4));
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed5.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(936, 4));
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed6.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(940, 4));
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed7.AdaptionCounter.Shift1_2.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(944, 4));

							// Counter 2_1 starts at 916 + 32 = 948.
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed0.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(948, 4));
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed1.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(952, 4));
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed2.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(956, 4));
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed3.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(960, 4));
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed4.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(964, 4));
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed5.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(968, 4));
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed6.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(972, 4));
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed7.AdaptionCounter.Shift2_1.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(976, 4));

							// Counter 2_3 starts at 916 + 64 = 980, so speed 5 is at 1000.
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed0.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(980, 4));
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed1.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(984, 4));
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed2.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(988, 4));
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed3.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(992, 4));
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed4.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(996, 4));
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed5.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(1000, 4));
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed6.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(1004, 4));
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed7.AdaptionCounter.Shift2_3.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(1008, 4));

							// Counter 3_2 starts at 916 + 96 = 1012. Speed 3 is at 1012 + 12 =
							// 1024.
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed0.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(1012, 4));
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed1.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(1016, 4));
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed2.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(1020, 4));
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed3.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(1024, 4));
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed4.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(1028, 4));
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed5.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(1032, 4));
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed6.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(1036, 4));
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed7.AdaptionCounter.Shift3_2.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(1040, 4));

							// Counter 3_4 starts at 916 + 128 = 1044.
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed0.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(1044, 4));
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed1.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(1048, 4));
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed2.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(1052, 4));
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed3.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(1056, 4));
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed4.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(1060, 4));
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed5.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(1064, 4));
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed6.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(1068, 4));
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed7.AdaptionCounter.Shift3_4.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(1072, 4));

							// Counter 4_3 starts at 916 + 160 = 1076.
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed0.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(1076, 4));
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed1.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(1080, 4));
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed2.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(1084, 4));
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed3.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(1088, 4));
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed4.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(1092, 4));
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed5.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(1096, 4));
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed6.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(1100, 4));
							// Speed 7 of the 4_3 counters is at 1104-1107. With the previous
							// extension present, "Block14" therefore needs at least 1108 trimmed
							// characters.
							objAdaptionData.AdaptionExtension2.AP0_MK8_Speed7.AdaptionCounter.Shift4_3.Value = Converter.strSS2Int32(strBlockAdaptionExtension2.Substring(1104, 4));

							// This flag is set only after all reads of the speed part succeed, and
							// only when the earlier condition let the part run. If that condition
							// was false, the flag keeps whatever value the constructor gave it.
							objAdaptionData.AdaptionExtension2.IsAP0_MK8ExtensionAvailable = true;
						}
					}

					// Reaching this point means every Substring and conversion in the main block
					// and in every non-empty extension block succeeded. The record is marked valid
					// only then.
					objAdaptionData.DataIsValid = true;
					// On success the record keeps the ErrorCode set by its constructor, since this
					// path never assigns one.
					return objAdaptionData;
				}
				catch (System.Exception ex)
				{
					// The exception is logged before the error record is built, so the cause of an
					// ECUFileDataCorrupt result can be traced.
					objLogger.Log(ex);
					// A new record is created because the one filled in the try block is out of
					// scope here. Whatever was parsed before the failure is discarded, including
					// valid "Block7" data when only an extension block was bad.
					ECUFile.SubClasses.KWP_DIWA5_ECUAdaptionDataField objAdaptionData = new ECUFile.SubClasses.KWP_DIWA5_ECUAdaptionDataField();
					objAdaptionData.DataIsValid = false;
					objAdaptionData.BrakeAdaption = null;
					objAdaptionData.ShiftAdaption = null;
					// ECUFileDataCorrupt covers every exception path, whether the cause was a
					// block that was too short, a conversion failure or a null nested object.
					objAdaptionData.ErrorCode = ECUFile.SubClasses.ErrorHandling.ECUFileDataCorrupt;
					// The method returns the error record instead of rethrowing, so callers find
					// out about failures only through DataIsValid and ErrorCode.
					return objAdaptionData;
				}
			}
		}
	}
}
