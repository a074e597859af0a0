/*
 * Writes the XML Schema text for adaption data to a StreamWriter as four xs:element blocks, each
 * an element, complexType and sequence: three extension elements and then AdaptionData, which
 * holds its own values and refers to the three extensions as optional children. Each child line is
 * the string returned by CreateSimpleElement, written unchanged, and every attribute value is
 * wrapped in Gaensefuesle. No value is read from data: every name, type and position is fixed in
 * code. Because each block is an xs:sequence, the order written here is the order instance
 * documents must follow.
 */
using VALLAREX;
using System.IO;
using System.Windows.Forms;
using System.Windows;

namespace VALLAREX.Service
{
    public partial class ExcelExportManager : BaseClass
    {
        /// <summary>
        /// Needs an open, writable StreamWriter; a null writer throws on the first WriteLine,
        /// before anything is written. Nothing is caught, so a write failure partway through leaves
        /// a partial, unclosed block in the stream and the exception reaches the caller. The method
        /// writes no xs:schema root, no targetNamespace and no xmlns bindings. Its output is a
        /// fragment that must be placed inside a schema which declares the adaptiondata prefix used
        /// by the ref lines at the end. It neither flushes nor closes the writer, so the caller
        /// keeps ownership of the writer and its disposal.
        /// </summary>
        private void WriteAdaptionDataElements(StreamWriter StreamWrite)
        {
            // Opens the first extension block. The name written between the two Gaensefuesle
            // values must stay identical to the name in the matching ref line near the end of
            // AdaptionData, which adds the adaptiondata prefix. Renaming one without the other
            // leaves a ref that points at no declaration. The block is written at column zero, so
            // it sits beside the other three declarations rather than inside one of them. A ref
            // can only point at a top-level declaration.
            StreamWrite.WriteLine(@"<xs:element name=" + Gaensefuesle + @"AdaptionDataExtension1" + Gaensefuesle + @">");
            // The single and double leading spaces on the structural lines are only indentation;
            // XML ignores whitespace between these tags. The indentation of child lines comes from
            // CreateSimpleElement, so the columns in the output need not line up. The three
            // opening lines here must be matched by the three closing lines after the last
            // counter, in reverse order, or the schema text is not well-formed.
            StreamWrite.WriteLine(@" <xs:complexType>");
            // Inside an xs:sequence the children must appear in instance data exactly in the order
            // written below. Inserting, removing or reordering a line therefore changes which
            // documents validate, not just the layout of the schema. How often each child may
            // occur depends on what CreateSimpleElement puts into its line, because no occurrence
            // attributes are written in this method.
            StreamWrite.WriteLine(@"  <xs:sequence>");
            // The Element_Boolean flag is the first child, so a conforming instance of this
            // extension starts with it. Every later child of this block uses Element_double,
            // including the counter group near its end. The flag is the only non-double child in
            // this block.
            StreamWrite.WriteLine(CreateSimpleElement(@"DataExtension1Available", SimpleElementTyp.Element_Boolean));
            // The Shift_PA group starts here. Names follow the pattern kind_pair_M0_S index, with
            // S running 0 to 7 for each of six number pairs in the order 1_2, 2_1, 2_3, 3_2, 3_4,
            // 4_3. That gives 6 × 8 = 48 lines per kind. Counting the flag as position 1, a
            // child's position is 2 + 48 × kind index + 8 × pair index + S, with PA = 0, PR = 1
            // and Counter = 2.
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_1_2_M0_S0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_1_2_M0_S1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_1_2_M0_S2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_1_2_M0_S3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_1_2_M0_S4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_1_2_M0_S5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_1_2_M0_S6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_1_2_M0_S7", SimpleElementTyp.Element_double));
            // The 2_1 pair begins at position 2 + 8 = 10, which is the ninth line of this group.
            // The M index stays at M0 throughout this block; only the pair and the S index change
            // from line to line.
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_1_M0_S0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_1_M0_S1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_1_M0_S2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_1_M0_S3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_1_M0_S4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_1_M0_S5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_1_M0_S6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_1_M0_S7", SimpleElementTyp.Element_double));
            // The 2_3 pair takes positions 18 to 25. Each pair must keep exactly eight S lines, or
            // every later position in the block moves and the position formula above no longer
            // holds.
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_3_M0_S0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_3_M0_S1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_3_M0_S2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_3_M0_S3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_3_M0_S4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_3_M0_S5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_3_M0_S6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_3_M0_S7", SimpleElementTyp.Element_double));
            // The 3_2 pair runs from S0 to S7 at positions 26 to 33. It has the same eight-line
            // shape as the other pairs.
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_2_M0_S0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_2_M0_S1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_2_M0_S2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_2_M0_S3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_2_M0_S4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_2_M0_S5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_2_M0_S6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_2_M0_S7", SimpleElementTyp.Element_double));
            // The 3_4 pair occupies positions 34 to 41 of this block.
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_4_M0_S0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_4_M0_S1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_4_M0_S2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_4_M0_S3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_4_M0_S4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_4_M0_S5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_4_M0_S6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_4_M0_S7", SimpleElementTyp.Element_double));
            // 4_3 is the last of the six pairs, so Shift_PA_4_3_M0_S7 closes the PA group at
            // position 49.
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_4_3_M0_S0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_4_3_M0_S1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_4_3_M0_S2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_4_3_M0_S3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_4_3_M0_S4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_4_3_M0_S5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_4_3_M0_S6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_4_3_M0_S7", SimpleElementTyp.Element_double));
            // The Shift_PR group repeats the PA layout line for line, with the same pair order and
            // the same S range, starting at position 50. The k-th PA line and the k-th PR line
            // therefore share pair and S index. Worked example: Shift_PR_3_4_M0_S5 has kind 1,
            // pair index 4 and S 5, so its position is 2 + 48 + 32 + 5 = 87.
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_1_2_M0_S0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_1_2_M0_S1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_1_2_M0_S2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_1_2_M0_S3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_1_2_M0_S4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_1_2_M0_S5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_1_2_M0_S6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_1_2_M0_S7", SimpleElementTyp.Element_double));
            // The 2_1 pair of PR starts at position 58, exactly 48 after its PA counterpart at
            // position 10.
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_1_M0_S0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_1_M0_S1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_1_M0_S2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_1_M0_S3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_1_M0_S4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_1_M0_S5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_1_M0_S6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_1_M0_S7", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_3_M0_S0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_3_M0_S1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_3_M0_S2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_3_M0_S3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_3_M0_S4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_3_M0_S5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_3_M0_S6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_3_M0_S7", SimpleElementTyp.Element_double));
            // The 3_2 pair of PR fills positions 74 to 81.
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_2_M0_S0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_2_M0_S1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_2_M0_S2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_2_M0_S3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_2_M0_S4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_2_M0_S5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_2_M0_S6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_2_M0_S7", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_4_M0_S0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_4_M0_S1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_4_M0_S2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_4_M0_S3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_4_M0_S4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_4_M0_S5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_4_M0_S6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_4_M0_S7", SimpleElementTyp.Element_double));
            // The 4_3 pair ends the PR group. Shift_PR_4_3_M0_S7 sits at position 97.
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_4_3_M0_S0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_4_3_M0_S1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_4_3_M0_S2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_4_3_M0_S3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_4_3_M0_S4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_4_3_M0_S5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_4_3_M0_S6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_4_3_M0_S7", SimpleElementTyp.Element_double));
            // The Shift_Counter group is the third copy of the same 48-line layout, at positions
            // 98 to 145. In this block it is typed Element_double. In the base AdaptionData block
            // the Shift_Counter names use Element_integer, so the types must be kept per block
            // when lines are copied between blocks.
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_1_2_M0_S0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_1_2_M0_S1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_1_2_M0_S2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_1_2_M0_S3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_1_2_M0_S4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_1_2_M0_S5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_1_2_M0_S6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_1_2_M0_S7", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_1_M0_S0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_1_M0_S1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_1_M0_S2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_1_M0_S3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_1_M0_S4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_1_M0_S5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_1_M0_S6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_1_M0_S7", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_3_M0_S0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_3_M0_S1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_3_M0_S2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_3_M0_S3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_3_M0_S4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_3_M0_S5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_3_M0_S6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_3_M0_S7", SimpleElementTyp.Element_double));
            // The 3_2 counters start at position 2 + 96 + 24 = 122.
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_2_M0_S0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_2_M0_S1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_2_M0_S2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_2_M0_S3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_2_M0_S4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_2_M0_S5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_2_M0_S6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_2_M0_S7", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_4_M0_S0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_4_M0_S1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_4_M0_S2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_4_M0_S3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_4_M0_S4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_4_M0_S5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_4_M0_S6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_4_M0_S7", SimpleElementTyp.Element_double));
            // The 4_3 counters are the last eight children. Shift_Counter_4_3_M0_S7 is position
            // 145, the final child of this block.
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_4_3_M0_S0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_4_3_M0_S1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_4_3_M0_S2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_4_3_M0_S3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_4_3_M0_S4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_4_3_M0_S5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_4_3_M0_S6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_4_3_M0_S7", SimpleElementTyp.Element_double));
            // Closes sequence, complexType and element in the reverse of their opening order. At
            // this point the block holds 1 Boolean and 3 × 48 = 144 double children, 145 in total.
            StreamWrite.WriteLine(@"  </xs:sequence>");
            StreamWrite.WriteLine(@" </xs:complexType>");
            StreamWrite.WriteLine(@"</xs:element>");
            // An empty WriteLine emits only the writer's newline. It separates the blocks visually
            // and has no meaning in the schema.
            StreamWrite.WriteLine(@"");
            // Opens the second extension. Its name must match the second ref line in AdaptionData,
            // otherwise that ref has no target.
            StreamWrite.WriteLine(@"<xs:element name=" + Gaensefuesle + @"AdaptionDataExtension2" + Gaensefuesle + @">");
            StreamWrite.WriteLine(@" <xs:complexType>");
            StreamWrite.WriteLine(@"  <xs:sequence>");
            // As in the first extension, the Element_Boolean flag is the first child and must come
            // first in instance data. Everything after it here is Element_double.
            StreamWrite.WriteLine(CreateSimpleElement(@"DataExtension2Available", SimpleElementTyp.Element_Boolean));
            // This block has no S index. Each pair gets one value for each M index from M8 to M14,
            // seven lines per pair, so 6 × 7 = 42 lines per kind. The base block covers M0 to M7,
            // so the two ranges meet without overlap. The position of a child is 2 + 42 × kind
            // index + 7 × pair index + (M − 8).
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_1_2_M8", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_1_2_M9", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_1_2_M10", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_1_2_M11", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_1_2_M12", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_1_2_M13", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_1_2_M14", SimpleElementTyp.Element_double));
            // The 2_1 pair starts at position 2 + 7 = 9.
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_1_M8", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_1_M9", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_1_M10", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_1_M11", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_1_M12", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_1_M13", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_1_M14", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_3_M8", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_3_M9", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_3_M10", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_3_M11", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_3_M12", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_3_M13", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_3_M14", SimpleElementTyp.Element_double));
            // The 3_2 pair covers positions 23 to 29 for M8 through M14.
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_2_M8", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_2_M9", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_2_M10", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_2_M11", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_2_M12", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_2_M13", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_2_M14", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_4_M8", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_4_M9", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_4_M10", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_4_M11", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_4_M12", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_4_M13", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_4_M14", SimpleElementTyp.Element_double));
            // The 4_3 pair ends the PA group. Shift_PA_4_3_M14 is position 43.
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_4_3_M8", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_4_3_M9", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_4_3_M10", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_4_3_M11", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_4_3_M12", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_4_3_M13", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_4_3_M14", SimpleElementTyp.Element_double));
            // The Shift_PR group copies the 42-line PA layout, starting at position 44. Each PR
            // line sits exactly 42 positions after the PA line with the same pair and M index.
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_1_2_M8", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_1_2_M9", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_1_2_M10", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_1_2_M11", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_1_2_M12", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_1_2_M13", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_1_2_M14", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_1_M8", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_1_M9", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_1_M10", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_1_M11", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_1_M12", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_1_M13", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_1_M14", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_3_M8", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_3_M9", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_3_M10", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_3_M11", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_3_M12", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_3_M13", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_3_M14", SimpleElementTyp.Element_double));
            // The 3_2 pair of PR holds positions 65 to 71.
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_2_M8", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_2_M9", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_2_M10", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_2_M11", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_2_M12", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_2_M13", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_2_M14", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_4_M8", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_4_M9", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_4_M10", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_4_M11", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_4_M12", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_4_M13", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_4_M14", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_4_3_M8", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_4_3_M9", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_4_3_M10", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_4_3_M11", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_4_3_M12", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_4_3_M13", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_4_3_M14", SimpleElementTyp.Element_double));
            // The Shift_Counter group uses Element_double here too and starts at position 86.
            // Worked example: Shift_Counter_3_2_M10 has kind 2, pair index 3 and M10, so it is 2 +
            // 84 + 21 + 2 = 109.
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_1_2_M8", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_1_2_M9", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_1_2_M10", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_1_2_M11", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_1_2_M12", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_1_2_M13", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_1_2_M14", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_1_M8", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_1_M9", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_1_M10", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_1_M11", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_1_M12", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_1_M13", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_1_M14", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_3_M8", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_3_M9", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_3_M10", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_3_M11", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_3_M12", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_3_M13", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_3_M14", SimpleElementTyp.Element_double));
            // The 3_2 counters for M8 to M14 take positions 107 to 113.
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_2_M8", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_2_M9", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_2_M10", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_2_M11", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_2_M12", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_2_M13", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_2_M14", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_4_M8", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_4_M9", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_4_M10", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_4_M11", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_4_M12", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_4_M13", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_4_M14", SimpleElementTyp.Element_double));
            // The 4_3 counters close the counter group at position 127.
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_4_3_M8", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_4_3_M9", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_4_3_M10", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_4_3_M11", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_4_3_M12", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_4_3_M13", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_4_3_M14", SimpleElementTyp.Element_double));
            // Only this block among the three extensions adds ShiftPressureCurve values. They
            // cover only the pairs 3_2 and 4_3, seven M values each, so 14 lines at positions 128
            // to 141. They carry on the same names that the base block declares for M0 to M7.
            StreamWrite.WriteLine(CreateSimpleElement(@"ShiftPressureCurve_3_2_M8", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"ShiftPressureCurve_3_2_M9", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"ShiftPressureCurve_3_2_M10", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"ShiftPressureCurve_3_2_M11", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"ShiftPressureCurve_3_2_M12", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"ShiftPressureCurve_3_2_M13", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"ShiftPressureCurve_3_2_M14", SimpleElementTyp.Element_double));
            // ShiftPressureCurve_4_3_M8 is position 135. ShiftPressureCurve_4_3_M14 at position
            // 141 is the last child of this block.
            StreamWrite.WriteLine(CreateSimpleElement(@"ShiftPressureCurve_4_3_M8", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"ShiftPressureCurve_4_3_M9", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"ShiftPressureCurve_4_3_M10", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"ShiftPressureCurve_4_3_M11", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"ShiftPressureCurve_4_3_M12", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"ShiftPressureCurve_4_3_M13", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"ShiftPressureCurve_4_3_M14", SimpleElementTyp.Element_double));
            // Closes the second extension, which holds 1 Boolean, 3 × 42 = 126 shift doubles and
            // 14 curve doubles, 141 children in total.
            StreamWrite.WriteLine(@"  </xs:sequence>");
            StreamWrite.WriteLine(@" </xs:complexType>");
            StreamWrite.WriteLine(@"</xs:element>");
            // Blank separator line, like the one between the first two blocks.
            StreamWrite.WriteLine(@"");
            // Opens the third extension. Its name must match the third ref line in AdaptionData.
            StreamWrite.WriteLine(@"<xs:element name=" + Gaensefuesle + @"AdaptionDataExtension2MK8" + Gaensefuesle + @">");
            StreamWrite.WriteLine(@" <xs:complexType>");
            StreamWrite.WriteLine(@"  <xs:sequence>");
            // This flag is the first child of this block, following the same rule as the other two
            // extensions.
            StreamWrite.WriteLine(CreateSimpleElement(@"DataExtension2MK8Available", SimpleElementTyp.Element_Boolean));
            // This block repeats the S-indexed layout of the first extension with M fixed at M8
            // instead of M0. It has the same six pairs, S from 0 to 7 and 48 lines per kind, so
            // the position formula is again 2 + 48 × kind index + 8 × pair index + S. The names
            // differ from the second extension's Shift_PA_1_2_M8 style only by the _S suffix. Each
            // sits in its own complex type, so the names do not collide.
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_1_2_M8_S0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_1_2_M8_S1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_1_2_M8_S2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_1_2_M8_S3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_1_2_M8_S4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_1_2_M8_S5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_1_2_M8_S6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_1_2_M8_S7", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_1_M8_S0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_1_M8_S1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_1_M8_S2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_1_M8_S3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_1_M8_S4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_1_M8_S5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_1_M8_S6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_1_M8_S7", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_3_M8_S0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_3_M8_S1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_3_M8_S2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_3_M8_S3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_3_M8_S4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_3_M8_S5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_3_M8_S6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_3_M8_S7", SimpleElementTyp.Element_double));
            // The 3_2 pair of PA fills positions 26 to 33, the same slots as in the first
            // extension.
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_2_M8_S0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_2_M8_S1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_2_M8_S2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_2_M8_S3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_2_M8_S4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_2_M8_S5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_2_M8_S6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_2_M8_S7", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_4_M8_S0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_4_M8_S1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_4_M8_S2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_4_M8_S3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_4_M8_S4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_4_M8_S5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_4_M8_S6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_4_M8_S7", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_4_3_M8_S0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_4_3_M8_S1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_4_3_M8_S2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_4_3_M8_S3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_4_3_M8_S4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_4_3_M8_S5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_4_3_M8_S6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_4_3_M8_S7", SimpleElementTyp.Element_double));
            // The Shift_PR group starts at position 50. Worked example: Shift_PR_2_3_M8_S4 has
            // kind 1, pair index 2 and S 4, so it is 2 + 48 + 16 + 4 = 70.
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_1_2_M8_S0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_1_2_M8_S1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_1_2_M8_S2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_1_2_M8_S3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_1_2_M8_S4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_1_2_M8_S5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_1_2_M8_S6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_1_2_M8_S7", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_1_M8_S0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_1_M8_S1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_1_M8_S2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_1_M8_S3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_1_M8_S4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_1_M8_S5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_1_M8_S6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_1_M8_S7", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_3_M8_S0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_3_M8_S1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_3_M8_S2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_3_M8_S3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_3_M8_S4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_3_M8_S5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_3_M8_S6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_3_M8_S7", SimpleElementTyp.Element_double));
            // The 3_2 pair of PR holds positions 74 to 81.
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_2_M8_S0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_2_M8_S1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_2_M8_S2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_2_M8_S3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_2_M8_S4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_2_M8_S5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_2_M8_S6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_2_M8_S7", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_4_M8_S0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_4_M8_S1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_4_M8_S2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_4_M8_S3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_4_M8_S4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_4_M8_S5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_4_M8_S6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_4_M8_S7", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_4_3_M8_S0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_4_3_M8_S1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_4_3_M8_S2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_4_3_M8_S3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_4_3_M8_S4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_4_3_M8_S5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_4_3_M8_S6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_4_3_M8_S7", SimpleElementTyp.Element_double));
            // The Shift_Counter group again uses Element_double and runs from position 98 to 145.
            // No ShiftPressureCurve lines follow in this block.
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_1_2_M8_S0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_1_2_M8_S1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_1_2_M8_S2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_1_2_M8_S3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_1_2_M8_S4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_1_2_M8_S5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_1_2_M8_S6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_1_2_M8_S7", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_1_M8_S0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_1_M8_S1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_1_M8_S2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_1_M8_S3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_1_M8_S4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_1_M8_S5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_1_M8_S6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_1_M8_S7", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_3_M8_S0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_3_M8_S1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_3_M8_S2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_3_M8_S3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_3_M8_S4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_3_M8_S5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_3_M8_S6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_3_M8_S7", SimpleElementTyp.Element_double));
            // The 3_2 counters here start at position 122, mirroring the first extension.
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_2_M8_S0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_2_M8_S1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_2_M8_S2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_2_M8_S3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_2_M8_S4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_2_M8_S5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_2_M8_S6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_2_M8_S7", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_4_M8_S0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_4_M8_S1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_4_M8_S2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_4_M8_S3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_4_M8_S4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_4_M8_S5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_4_M8_S6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_4_M8_S7", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_4_3_M8_S0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_4_3_M8_S1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_4_3_M8_S2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_4_3_M8_S3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_4_3_M8_S4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_4_3_M8_S5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_4_3_M8_S6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_4_3_M8_S7", SimpleElementTyp.Element_double));
            // Closes the third extension, which holds 145 children: the flag and 144 doubles.
            StreamWrite.WriteLine(@"  </xs:sequence>");
            StreamWrite.WriteLine(@" </xs:complexType>");
            StreamWrite.WriteLine(@"</xs:element>");
            StreamWrite.WriteLine(@"");
            // Opens the containing element. It is written after the three extensions, but XSD
            // resolves a ref to a top-level declaration anywhere in the schema, so the order of
            // these blocks in the text does not affect the refs.
            StreamWrite.WriteLine(@"<xs:element name=" + Gaensefuesle + @"AdaptionData" + Gaensefuesle + @">");
            StreamWrite.WriteLine(@" <xs:complexType>");
            StreamWrite.WriteLine(@"  <xs:sequence>");
            //B-Grundeinstellung für die MK8+ Gen1 Getriebe
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_1_2_M0", SimpleElementTyp.Element_double));
            // Unlike the extensions, this block is ordered by M index first. For each M from M0 to
            // M7 it writes six PA lines and then six PR lines, 12 lines per M and 96 doubles in
            // all. A shift child's position is 1 + 12 × M + 6 × kind + pair index, with PA = 0 and
            // PR = 1.
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_1_M0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_3_M0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_2_M0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_4_M0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_4_3_M0", SimpleElementTyp.Element_double));

            // The PR lines for M0 take positions 7 to 12, straight after the six PA lines and
            // before any M1 value.
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_1_2_M0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_1_M0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_3_M0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_2_M0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_4_M0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_4_3_M0", SimpleElementTyp.Element_double));

            // The M1 set begins at position 13 with Shift_PA_1_2_M1, after the 12 M0 lines.
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_1_2_M1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_1_M1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_3_M1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_2_M1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_4_M1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_4_3_M1", SimpleElementTyp.Element_double));

            // The PR lines for M1 fill positions 19 to 24.
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_1_2_M1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_1_M1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_3_M1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_2_M1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_4_M1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_4_3_M1", SimpleElementTyp.Element_double));

            // M2 starts at position 25, which is 1 + 12 × 2.
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_1_2_M2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_1_M2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_3_M2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_2_M2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_4_M2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_4_3_M2", SimpleElementTyp.Element_double));

            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_1_2_M2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_1_M2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_3_M2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_2_M2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_4_M2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_4_3_M2", SimpleElementTyp.Element_double));

            // M3 starts at position 37.
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_1_2_M3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_1_M3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_3_M3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_2_M3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_4_M3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_4_3_M3", SimpleElementTyp.Element_double));

            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_1_2_M3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_1_M3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_3_M3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_2_M3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_4_M3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_4_3_M3", SimpleElementTyp.Element_double));

            // M4 starts at position 49.
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_1_2_M4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_1_M4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_3_M4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_2_M4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_4_M4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_4_3_M4", SimpleElementTyp.Element_double));

            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_1_2_M4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_1_M4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_3_M4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_2_M4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_4_M4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_4_3_M4", SimpleElementTyp.Element_double));

            // M5 starts at position 61. Worked example: Shift_PR_3_2_M5 is 1 + 60 + 6 + 3 = 70.
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_1_2_M5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_1_M5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_3_M5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_2_M5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_4_M5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_4_3_M5", SimpleElementTyp.Element_double));

            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_1_2_M5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_1_M5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_3_M5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_2_M5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_4_M5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_4_3_M5", SimpleElementTyp.Element_double));

            // M6 starts at position 73.
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_1_2_M6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_1_M6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_3_M6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_2_M6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_4_M6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_4_3_M6", SimpleElementTyp.Element_double));

            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_1_2_M6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_1_M6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_3_M6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_2_M6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_4_M6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_4_3_M6", SimpleElementTyp.Element_double));

            // M7 starts at position 85. Its PR lines end the double run at position 96.
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_1_2_M7", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_1_M7", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_2_3_M7", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_2_M7", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_3_4_M7", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PA_4_3_M7", SimpleElementTyp.Element_double));

            // Shift_PR_4_3_M7 is the last of the 96 shift doubles.
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_1_2_M7", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_1_M7", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_2_3_M7", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_2_M7", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_3_4_M7", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_PR_4_3_M7", SimpleElementTyp.Element_double));

            // Counters in this block use Element_integer and follow the same M-first order, six
            // pairs per M, 48 lines at positions 97 to 144. A counter's position is 97 + 6 × M +
            // pair index. Worked example: Shift_Counter_3_4_M6 is 97 + 36 + 4 = 137.
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_1_2_M0", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_1_M0", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_3_M0", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_2_M0", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_4_M0", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_4_3_M0", SimpleElementTyp.Element_integer));

            // The M1 counters start at position 103.
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_1_2_M1", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_1_M1", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_3_M1", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_2_M1", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_4_M1", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_4_3_M1", SimpleElementTyp.Element_integer));

            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_1_2_M2", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_1_M2", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_3_M2", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_2_M2", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_4_M2", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_4_3_M2", SimpleElementTyp.Element_integer));

            // The M3 counters start at position 115.
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_1_2_M3", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_1_M3", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_3_M3", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_2_M3", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_4_M3", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_4_3_M3", SimpleElementTyp.Element_integer));

            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_1_2_M4", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_1_M4", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_3_M4", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_2_M4", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_4_M4", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_4_3_M4", SimpleElementTyp.Element_integer));

            // The M5 counters start at position 127.
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_1_2_M5", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_1_M5", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_3_M5", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_2_M5", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_4_M5", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_4_3_M5", SimpleElementTyp.Element_integer));

            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_1_2_M6", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_1_M6", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_3_M6", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_2_M6", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_4_M6", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_4_3_M6", SimpleElementTyp.Element_integer));

            // The M7 counters fill positions 139 to 144, the last integer run before the curve
            // values.
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_1_2_M7", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_1_M7", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_2_3_M7", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_2_M7", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_3_4_M7", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement(@"Shift_Counter_4_3_M7", SimpleElementTyp.Element_integer));
            //B-Grundeinstellung für die MK8+ Gen2 Getriebe
            StreamWrite.WriteLine(CreateSimpleElement(@"ShiftPressureCurve_3_2_M0", SimpleElementTyp.Element_double));
            // This follows ShiftPressureCurve_3_2_M0 just above, which is position 145. The 3_2
            // curve runs M0 to M7 at positions 145 to 152. Only the 3_2 and 4_3 pairs have curve
            // values.
            StreamWrite.WriteLine(CreateSimpleElement(@"ShiftPressureCurve_3_2_M1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"ShiftPressureCurve_3_2_M2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"ShiftPressureCurve_3_2_M3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"ShiftPressureCurve_3_2_M4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"ShiftPressureCurve_3_2_M5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"ShiftPressureCurve_3_2_M6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"ShiftPressureCurve_3_2_M7", SimpleElementTyp.Element_double));

            // The 4_3 curve takes positions 153 to 160. Together with 3_2 this makes 16 curve
            // doubles. The second extension continues the same names for M8 to M14.
            StreamWrite.WriteLine(CreateSimpleElement(@"ShiftPressureCurve_4_3_M0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"ShiftPressureCurve_4_3_M1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"ShiftPressureCurve_4_3_M2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"ShiftPressureCurve_4_3_M3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"ShiftPressureCurve_4_3_M4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"ShiftPressureCurve_4_3_M5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"ShiftPressureCurve_4_3_M6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"ShiftPressureCurve_4_3_M7", SimpleElementTyp.Element_double));
            //B-Grundeinstellung für die MK4 Transe
            StreamWrite.WriteLine(CreateSimpleElement(@"Brake_PA_M0", SimpleElementTyp.Element_double));
            // This follows Brake_PA_M0 just above, which is position 161. The Brake names carry
            // only an M index and no pair, eight lines per kind.
            StreamWrite.WriteLine(CreateSimpleElement(@"Brake_PA_M1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Brake_PA_M2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Brake_PA_M3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Brake_PA_M4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Brake_PA_M5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Brake_PA_M6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Brake_PA_M7", SimpleElementTyp.Element_double));

            // Brake_PR_M0 to Brake_PR_M7 take positions 169 to 176.
            StreamWrite.WriteLine(CreateSimpleElement(@"Brake_PR_M0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Brake_PR_M1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Brake_PR_M2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Brake_PR_M3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Brake_PR_M4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Brake_PR_M5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Brake_PR_M6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"Brake_PR_M7", SimpleElementTyp.Element_double));

            // BrakeCounter uses Element_integer, like the Shift_Counter values of this block, at
            // positions 177 to 184.
            StreamWrite.WriteLine(CreateSimpleElement(@"BrakeCounter_M0", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement(@"BrakeCounter_M1", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement(@"BrakeCounter_M2", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement(@"BrakeCounter_M3", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement(@"BrakeCounter_M4", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement(@"BrakeCounter_M5", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement(@"BrakeCounter_M6", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement(@"BrakeCounter_M7", SimpleElementTyp.Element_integer));

            // Five doubles with no M index: the Retarder value at position 185, then Gear1 to
            // Gear4 at positions 186 to 189.
            StreamWrite.WriteLine(CreateSimpleElement(@"TransmissionSlip_Retarder", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"TransmissionSlip_Gear1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"TransmissionSlip_Gear2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"TransmissionSlip_Gear3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement(@"TransmissionSlip_Gear4", SimpleElementTyp.Element_double));
            // Refers to the first extension by its global name through the adaptiondata prefix.
            // With minOccurs 0 and maxOccurs 1, an instance may leave it out or include it once.
            // When present, it must come after TransmissionSlip_Gear4 and before the other two
            // extensions. It is child 190 of this sequence.
            StreamWrite.WriteLine(@"<xs:element ref=" + Gaensefuesle + @"adaptiondata:AdaptionDataExtension1" + Gaensefuesle + @" minOccurs=" + Gaensefuesle + @"0" + Gaensefuesle + @" maxOccurs=" + Gaensefuesle + @"1" + Gaensefuesle + @" ></xs:element>"); 
            // The second extension is optional in the same way and is child 191. Instance data
            // must keep the first, second, third extension order when more than one is present.
            StreamWrite.WriteLine(@"<xs:element ref=" + Gaensefuesle + @"adaptiondata:AdaptionDataExtension2" + Gaensefuesle + @" minOccurs=" + Gaensefuesle + @"0" + Gaensefuesle + @" maxOccurs=" + Gaensefuesle + @"1" + Gaensefuesle + @" ></xs:element>"); 
            // The third extension is child 192 and the last child of AdaptionData. The prefix
            // adaptiondata must be bound in the enclosing schema to the namespace holding these
            // three declarations, or the refs cannot be resolved.
            StreamWrite.WriteLine(@"<xs:element ref=" + Gaensefuesle + @"adaptiondata:AdaptionDataExtension2MK8" + Gaensefuesle + @" minOccurs=" + Gaensefuesle + @"0" + Gaensefuesle + @" maxOccurs=" + Gaensefuesle + @"1" + Gaensefuesle + @" ></xs:element>");
            
            
            // Closes AdaptionData, which holds 96 shift doubles, 48 integer counters, 16 curve
            // doubles, 24 brake values, 5 slip doubles and 3 optional refs, 192 children in total.
            StreamWrite.WriteLine(@"  </xs:sequence>");
            StreamWrite.WriteLine(@" </xs:complexType>");
            StreamWrite.WriteLine(@"</xs:element>");
            // A final blank line ends the fragment. The method then returns without flushing, so
            // the text may still be buffered in the writer until the caller flushes or disposes
            // it.
            StreamWrite.WriteLine(@"");
        }
    }
}
