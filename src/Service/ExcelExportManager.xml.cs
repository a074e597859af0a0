/*
 * Writes the XML Schema declaration of one element, AdaptionDataHybrid, line by line into a
 * StreamWriter supplied by the caller. The single method first opens xs:element, xs:complexType
 * and xs:sequence. It then asks CreateSimpleElement for the text of 329 child declarations, one
 * call each, and closes the three tags in reverse order, followed by a blank line. Each child is
 * requested with only a name and a SimpleElementTyp value, so all formatting of a child lives in
 * that helper. Because the children sit in an xs:sequence, the order of the calls is the order an
 * instance document must use. Nothing here flushes, closes or disposes the writer.
 */
using System.Drawing.Imaging;
using System.IO;


namespace VALLAREX.Service
{
    public partial class ExcelExportManager : BaseClass
    {
        #region Export XML 2.8.2

        /// <summary>
        /// Emits the whole declaration in one pass, with no branching and no loops. The output
        /// therefore depends only on the literal text, CreateSimpleElement and Gaensefuesle, never
        /// on data values. The writer must already be placed inside a schema whose root binds the
        /// xs prefix, because no namespace declaration or schema root is written here. A null
        /// StreamWrite throws NullReferenceException at the first WriteLine, before anything is
        /// written. An exception from the writer or from CreateSimpleElement partway through
        /// propagates uncaught and leaves a partial declaration with unclosed tags in the stream.
        /// </summary>
        private void WriteAdaptionHybridDataElements(StreamWriter StreamWrite)
        {
            // Gaensefuesle is written on both sides of the name, so it delimits the attribute
            // value. AdaptionDataHybrid becomes the element name that instance documents must use
            // as their wrapper. If it is renamed here, any instance written with the old name no
            // longer validates against the generated schema.
            StreamWrite.WriteLine("<xs:element name=" + Gaensefuesle.ToString() + "AdaptionDataHybrid" + Gaensefuesle.ToString() + ">");
            // The complex type is anonymous: it has no name attribute, so no other declaration can
            // refer to it, and it belongs only to this element. The single leading space is
            // indentation for readers and means nothing to a schema parser.
            StreamWrite.WriteLine(" <xs:complexType>");
            // An xs:sequence fixes both the order and the set of children. A conforming instance
            // must list the children in exactly the order of the calls below. Moving a call moves
            // the required position of that child. For example, swapping the first two calls makes
            // invalid any file that starts with Shift_PA_1_2_M0_positive.
            StreamWrite.WriteLine("  <xs:sequence>");
            // This is the first of seven blocks of 24 doubles, one block per suffix M0 through M6.
            // A child's position is 24*m + 6*g + t. Here m is the M digit. The group g is 0 for PA
            // positive, 1 for PR positive, 2 for PA negative and 3 for PR negative. The transition
            // t runs from 1 to 6 in the order 1_2, 2_1, 2_3, 3_2, 3_4, 4_3. This line has m=0, g=0
            // and t=1, so it is position 1.
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_1_2_M0_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_2_1_M0_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_2_3_M0_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_3_2_M0_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_3_4_M0_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_4_3_M0_positive", SimpleElementTyp.Element_double));
            // The PR positive group starts at offset 7 in every block. It repeats the six
            // transitions in the same order as the PA lines above, so Shift_PR_3_2_M0_positive
            // lands at 0 + 6 + 4 = position 10.
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_1_2_M0_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_2_1_M0_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_2_3_M0_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_3_2_M0_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_3_4_M0_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_4_3_M0_positive", SimpleElementTyp.Element_double));
            // This is the negative half of the M0 block, positions 13 through 24. It repeats the
            // PA run and then the PR run with only the suffix changed. The position formula holds
            // only because every group keeps the same transition order. Adding a transition to
            // just one group would shift every later child by one position.
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_1_2_M0_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_2_1_M0_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_2_3_M0_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_3_2_M0_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_3_4_M0_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_4_3_M0_negative", SimpleElementTyp.Element_double));
            // The last group of the M0 block fills positions 19 to 24. Shift_PR_4_3_M0_negative,
            // at the end of it, completes the first 24-entry block.
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_1_2_M0_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_2_1_M0_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_2_3_M0_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_3_2_M0_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_3_4_M0_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_4_3_M0_negative", SimpleElementTyp.Element_double));

            // The M1 block covers positions 25 to 48. Only the M digit differs from the M0 block,
            // so Shift_PA_1_2_M1_positive is 24*1 + 0 + 1 = 25.
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_1_2_M1_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_2_1_M1_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_2_3_M1_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_3_2_M1_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_3_4_M1_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_4_3_M1_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_1_2_M1_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_2_1_M1_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_2_3_M1_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_3_2_M1_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_3_4_M1_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_4_3_M1_positive", SimpleElementTyp.Element_double));
            // The PA negative run of M1 starts at 24 + 12 + 1 = 37, and the PR negative run below
            // it starts at 43.
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_1_2_M1_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_2_1_M1_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_2_3_M1_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_3_2_M1_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_3_4_M1_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_4_3_M1_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_1_2_M1_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_2_1_M1_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_2_3_M1_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_3_2_M1_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_3_4_M1_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_4_3_M1_negative", SimpleElementTyp.Element_double));

            // The M2 block covers positions 49 to 72. Worked example: Shift_PR_3_4_M2_negative has
            // m=2, g=3 and t=5, so its position is 48 + 18 + 5 = 71, the second-to-last line of
            // this block.
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_1_2_M2_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_2_1_M2_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_2_3_M2_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_3_2_M2_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_3_4_M2_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_4_3_M2_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_1_2_M2_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_2_1_M2_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_2_3_M2_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_3_2_M2_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_3_4_M2_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_4_3_M2_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_1_2_M2_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_2_1_M2_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_2_3_M2_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_3_2_M2_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_3_4_M2_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_4_3_M2_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_1_2_M2_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_2_1_M2_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_2_3_M2_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_3_2_M2_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_3_4_M2_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_4_3_M2_negative", SimpleElementTyp.Element_double));

            // The M3 block covers positions 73 to 96. Every entry here uses Element_double, as do
            // all entries of the seven shift blocks, so none of the 168 shift values is declared
            // with the integer kind.
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_1_2_M3_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_2_1_M3_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_2_3_M3_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_3_2_M3_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_3_4_M3_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_4_3_M3_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_1_2_M3_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_2_1_M3_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_2_3_M3_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_3_2_M3_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_3_4_M3_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_4_3_M3_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_1_2_M3_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_2_1_M3_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_2_3_M3_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_3_2_M3_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_3_4_M3_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_4_3_M3_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_1_2_M3_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_2_1_M3_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_2_3_M3_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_3_2_M3_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_3_4_M3_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_4_3_M3_negative", SimpleElementTyp.Element_double));

            // The M4 block covers positions 97 to 120. A further M level would need its own
            // 24-line block after the M6 block to keep the formula valid. Putting it anywhere else
            // shifts every later child, including the counters, curves, brake entries and slip
            // entries.
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_1_2_M4_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_2_1_M4_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_2_3_M4_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_3_2_M4_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_3_4_M4_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_4_3_M4_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_1_2_M4_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_2_1_M4_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_2_3_M4_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_3_2_M4_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_3_4_M4_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_4_3_M4_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_1_2_M4_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_2_1_M4_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_2_3_M4_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_3_2_M4_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_3_4_M4_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_4_3_M4_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_1_2_M4_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_2_1_M4_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_2_3_M4_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_3_2_M4_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_3_4_M4_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_4_3_M4_negative", SimpleElementTyp.Element_double));

            // The M5 block covers positions 121 to 144. Worked example: Shift_PA_2_3_M5_negative
            // is 120 + 12 + 3 = 135.
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_1_2_M5_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_2_1_M5_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_2_3_M5_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_3_2_M5_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_3_4_M5_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_4_3_M5_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_1_2_M5_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_2_1_M5_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_2_3_M5_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_3_2_M5_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_3_4_M5_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_4_3_M5_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_1_2_M5_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_2_1_M5_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_2_3_M5_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_3_2_M5_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_3_4_M5_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_4_3_M5_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_1_2_M5_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_2_1_M5_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_2_3_M5_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_3_2_M5_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_3_4_M5_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_4_3_M5_negative", SimpleElementTyp.Element_double));

            // The M6 block covers positions 145 to 168 and is the last of the seven. Together the
            // seven blocks declare 7 * 24 = 168 children before the KD entries start.
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_1_2_M6_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_2_1_M6_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_2_3_M6_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_3_2_M6_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_3_4_M6_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_4_3_M6_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_1_2_M6_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_2_1_M6_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_2_3_M6_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_3_2_M6_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_3_4_M6_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_4_3_M6_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_1_2_M6_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_2_1_M6_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_2_3_M6_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_3_2_M6_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_3_4_M6_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_4_3_M6_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_1_2_M6_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_2_1_M6_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_2_3_M6_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_3_2_M6_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_3_4_M6_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_4_3_M6_negative", SimpleElementTyp.Element_double));

            // KD entries carry no positive or negative suffix, so this group has 12 entries
            // instead of 24. The six PA transitions take positions 169 to 174, and the six PR
            // transitions follow at 175 to 180.
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_1_2_KD", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_2_1_KD", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_2_3_KD", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_3_2_KD", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_3_4_KD", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PA_4_3_KD", SimpleElementTyp.Element_double));
            // This is the PR half of the KD group. Shift_PR_4_3_KD, at position 180, is the last
            // double before the sequence switches to integer counters.
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_1_2_KD", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_2_1_KD", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_2_3_KD", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_3_2_KD", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_3_4_KD", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_PR_4_3_KD", SimpleElementTyp.Element_double));

            // Counters use Element_integer and drop the PA/PR split, so each M block has 12
            // entries: six positive, then six negative. A counter's position is 180 + 12*m + 6*s +
            // t, with s = 0 for positive and s = 1 for negative. Each counter name shares its
            // suffix with one PA and one PR double above. For example, this line matches
            // Shift_PA_1_2_M0_positive and Shift_PR_1_2_M0_positive.
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_1_2_M0_positive", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_2_1_M0_positive", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_2_3_M0_positive", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_3_2_M0_positive", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_3_4_M0_positive", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_4_3_M0_positive", SimpleElementTyp.Element_integer));
            // This is the negative half of the M0 counters, positions 187 to 192, in the same
            // transition order as the positive half.
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_1_2_M0_negative", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_2_1_M0_negative", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_2_3_M0_negative", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_3_2_M0_negative", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_3_4_M0_negative", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_4_3_M0_negative", SimpleElementTyp.Element_integer));

            // The M1 counters cover positions 193 to 204. The 12-entry layout is the same for
            // every M level from M0 through M6.
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_1_2_M1_positive", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_2_1_M1_positive", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_2_3_M1_positive", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_3_2_M1_positive", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_3_4_M1_positive", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_4_3_M1_positive", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_1_2_M1_negative", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_2_1_M1_negative", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_2_3_M1_negative", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_3_2_M1_negative", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_3_4_M1_negative", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_4_3_M1_negative", SimpleElementTyp.Element_integer));

            // The M2 counters cover positions 205 to 216. Worked example:
            // Shift_Counter_3_4_M2_positive is 180 + 24 + 0 + 5 = 209.
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_1_2_M2_positive", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_2_1_M2_positive", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_2_3_M2_positive", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_3_2_M2_positive", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_3_4_M2_positive", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_4_3_M2_positive", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_1_2_M2_negative", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_2_1_M2_negative", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_2_3_M2_negative", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_3_2_M2_negative", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_3_4_M2_negative", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_4_3_M2_negative", SimpleElementTyp.Element_integer));

            // The M3 counters cover positions 217 to 228. Worked example:
            // Shift_Counter_2_1_M3_negative is 180 + 36 + 6 + 2 = 224.
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_1_2_M3_positive", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_2_1_M3_positive", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_2_3_M3_positive", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_3_2_M3_positive", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_3_4_M3_positive", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_4_3_M3_positive", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_1_2_M3_negative", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_2_1_M3_negative", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_2_3_M3_negative", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_3_2_M3_negative", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_3_4_M3_negative", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_4_3_M3_negative", SimpleElementTyp.Element_integer));

            // The M4 counters cover positions 229 to 240. Their transition order must stay the
            // same as in the double blocks, or the suffix matching described above no longer lines
            // up block by block.
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_1_2_M4_positive", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_2_1_M4_positive", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_2_3_M4_positive", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_3_2_M4_positive", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_3_4_M4_positive", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_4_3_M4_positive", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_1_2_M4_negative", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_2_1_M4_negative", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_2_3_M4_negative", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_3_2_M4_negative", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_3_4_M4_negative", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_4_3_M4_negative", SimpleElementTyp.Element_integer));

            // The M5 counters cover positions 241 to 252.
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_1_2_M5_positive", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_2_1_M5_positive", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_2_3_M5_positive", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_3_2_M5_positive", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_3_4_M5_positive", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_4_3_M5_positive", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_1_2_M5_negative", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_2_1_M5_negative", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_2_3_M5_negative", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_3_2_M5_negative", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_3_4_M5_negative", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_4_3_M5_negative", SimpleElementTyp.Element_integer));

            // The M6 counters cover positions 253 to 264, completing 7 * 12 = 84 integer counters
            // across the M levels.
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_1_2_M6_positive", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_2_1_M6_positive", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_2_3_M6_positive", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_3_2_M6_positive", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_3_4_M6_positive", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_4_3_M6_positive", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_1_2_M6_negative", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_2_1_M6_negative", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_2_3_M6_negative", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_3_2_M6_negative", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_3_4_M6_negative", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_4_3_M6_negative", SimpleElementTyp.Element_integer));

            // Six KD counters fill positions 265 to 270. Each one shares its transition suffix
            // with both the PA and the PR KD double of that transition, so 12 KD doubles are
            // matched by 6 counters.
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_1_2_KD", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_2_1_KD", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_2_3_KD", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_3_2_KD", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_3_4_KD", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("Shift_Counter_4_3_KD", SimpleElementTyp.Element_integer));

            // Pressure curve entries exist for only four of the six transitions, and each of those
            // transitions has a single sign. Transitions 2_3 and 3_4 appear only as negative, and
            // 3_2 and 4_3 only as positive. This first run covers 2_3 for M0 to M6 at positions
            // 271 to 277.
            StreamWrite.WriteLine(CreateSimpleElement("ShiftPressureCurve_2_3_M0_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("ShiftPressureCurve_2_3_M1_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("ShiftPressureCurve_2_3_M2_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("ShiftPressureCurve_2_3_M3_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("ShiftPressureCurve_2_3_M4_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("ShiftPressureCurve_2_3_M5_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("ShiftPressureCurve_2_3_M6_negative", SimpleElementTyp.Element_double));

            // The 3_2 positive run covers M0 to M6 at positions 278 to 284, and its KD entry
            // follows directly.
            StreamWrite.WriteLine(CreateSimpleElement("ShiftPressureCurve_3_2_M0_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("ShiftPressureCurve_3_2_M1_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("ShiftPressureCurve_3_2_M2_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("ShiftPressureCurve_3_2_M3_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("ShiftPressureCurve_3_2_M4_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("ShiftPressureCurve_3_2_M5_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("ShiftPressureCurve_3_2_M6_positive", SimpleElementTyp.Element_double));
            // This KD entry is position 285. Only the 3_2 and 4_3 curves get a KD entry, so the
            // four curve groups hold 7, 8, 7 and 8 entries, 30 in all.
            StreamWrite.WriteLine(CreateSimpleElement("ShiftPressureCurve_3_2_KD", SimpleElementTyp.Element_double));

            // The 3_4 negative run takes positions 286 to 292, with no KD entry after it.
            StreamWrite.WriteLine(CreateSimpleElement("ShiftPressureCurve_3_4_M0_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("ShiftPressureCurve_3_4_M1_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("ShiftPressureCurve_3_4_M2_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("ShiftPressureCurve_3_4_M3_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("ShiftPressureCurve_3_4_M4_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("ShiftPressureCurve_3_4_M5_negative", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("ShiftPressureCurve_3_4_M6_negative", SimpleElementTyp.Element_double));

            // The 4_3 positive run takes positions 293 to 299.
            StreamWrite.WriteLine(CreateSimpleElement("ShiftPressureCurve_4_3_M0_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("ShiftPressureCurve_4_3_M1_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("ShiftPressureCurve_4_3_M2_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("ShiftPressureCurve_4_3_M3_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("ShiftPressureCurve_4_3_M4_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("ShiftPressureCurve_4_3_M5_positive", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("ShiftPressureCurve_4_3_M6_positive", SimpleElementTyp.Element_double));
            // Position 300 is the last of the 30 pressure curve entries, all of them declared with
            // the double kind.
            StreamWrite.WriteLine(CreateSimpleElement("ShiftPressureCurve_4_3_KD", SimpleElementTyp.Element_double));

            // Brake values have no transition or sign part: one entry per M level plus KD, eight
            // in total. The PA run takes positions 301 to 308.
            StreamWrite.WriteLine(CreateSimpleElement("Brake_PA_M0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Brake_PA_M1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Brake_PA_M2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Brake_PA_M3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Brake_PA_M4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Brake_PA_M5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Brake_PA_M6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Brake_PA_KD", SimpleElementTyp.Element_double));

            // The PR run of brake values takes positions 309 to 316, in the same M0 to M6 then KD
            // order as the PA run. Across the whole sequence each M level gets 43 children: 24
            // shift doubles, 12 counters, 4 curve values, 2 brake doubles and 1 brake counter.
            // That gives 7 * 43 = 301, and KD adds 12 + 6 + 2 + 3 = 23.
            StreamWrite.WriteLine(CreateSimpleElement("Brake_PR_M0", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Brake_PR_M1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Brake_PR_M2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Brake_PR_M3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Brake_PR_M4", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Brake_PR_M5", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Brake_PR_M6", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("Brake_PR_KD", SimpleElementTyp.Element_double));

            // Eight integer brake counters take positions 317 to 324, matching by suffix the brake
            // PA and PR runs. With these, the 98 integer children are the 90 shift counters plus
            // these 8, and the remaining 231 children are doubles.
            StreamWrite.WriteLine(CreateSimpleElement("BrakeCounter_M0", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("BrakeCounter_M1", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("BrakeCounter_M2", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("BrakeCounter_M3", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("BrakeCounter_M4", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("BrakeCounter_M5", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("BrakeCounter_M6", SimpleElementTyp.Element_integer));
            StreamWrite.WriteLine(CreateSimpleElement("BrakeCounter_KD", SimpleElementTyp.Element_integer));

            // Five slip values at positions 325 to 329 end the sequence: one named Retarder, then
            // Gear1 to Gear4. Adding a child just before the closing sequence tag is the only
            // insertion that leaves all 329 earlier positions unchanged.
            StreamWrite.WriteLine(CreateSimpleElement("TransmissionSlip_Retarder", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("TransmissionSlip_Gear1", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("TransmissionSlip_Gear2", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("TransmissionSlip_Gear3", SimpleElementTyp.Element_double));
            StreamWrite.WriteLine(CreateSimpleElement("TransmissionSlip_Gear4", SimpleElementTyp.Element_double));
            // These lines close the three tags opened at the top, in reverse order, with
            // indentation mirroring the opening lines. Removing or reordering any of them leaves
            // the written schema text not well formed.
            StreamWrite.WriteLine("  </xs:sequence>");
            StreamWrite.WriteLine(" </xs:complexType>");
            StreamWrite.WriteLine("</xs:element>");
            // The empty line only separates this declaration from whatever is written next and
            // means nothing to the schema.
            StreamWrite.WriteLine("");
        }
        #endregion
    }
}
