/*
 * Describes one value in a runtime data record: its name, byte offset, byte width, the value read
 * for it, an identifier, whether it is shown and how it is classed for cumulation. The width is
 * never set directly. It follows from the variable type assigned through Typ, so a field built
 * with the full constructor carries both offset and width, and its bytes span Position to Position
 * + Length - 1.
 */
using System;
using VALLAREX.DiagnosticLayer.Defines;
using errorcons = VALLAREX.BasicApplicationLayer.Defines.Constants;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses

{
    /// <summary>
    /// Cumulation class stored on each field; the runtime table sets either Times or Events per
    /// entry.
    /// </summary>
    public enum CumulationTyp
    {

        Times,
        Events,
        Sites
    }


    public class E200_RuntimeField : ECUField
    {
        #region ===== attributes =====
        private String strName;
        private Int32 iPos;
        private Int32 iLength;
        /// <summary>
        /// Int64 so that an unsigned four-byte value fits without turning negative.
        /// </summary>
        private Int64 iValue;
        private CVariables objTyp;
        private Int32 iIdent;
        private Boolean bVisible;
        private CumulationTyp objCumTyp;
        #endregion
        #region ------- public properties ------
        public CumulationTyp CumulationTyp
        {
            get { return this.objCumTyp; }
            set { this.objCumTyp = value; }
        }
        public Boolean Visible
        {
            get { return this.bVisible; }
            set { this.bVisible = value; }
        }
        public Int32 Identifier
        {
            get { return this.iIdent; }
            set { this.iIdent = value; }
        }
        /// <summary>
        /// Read-only: only the Typ setter and the constructors change the width.
        /// </summary>
        public Int32 Length
        {
            get { return this.iLength; }
        }
        public Int32 Position
        {
            get { return this.iPos; }
            set { this.iPos = value; }
        }
        public Int64 Value
        {
            get { return this.iValue; }
            set { this.iValue = value; }
        }
        public String Name
        {
            get { return this.strName; }
            set { this.strName = value; }
        }
        public CVariables Typ
        {
            get
            {
                return this.objTyp;
            }
            set
            {
                this.objTyp = value;
                // Signed and unsigned char take 1 byte, short 2 and long 4; any other type stores
                // the not-available marker as length. For example, UL gives 4, so a field at
                // Position 2 covers bytes 2 to 5.
                switch (this.objTyp)
                {
                    case CVariables.SC: this.iLength = 1; break;
                    case CVariables.UC: this.iLength = 1; break;
                    case CVariables.SS: this.iLength = 2; break;
                    case CVariables.US: this.iLength = 2; break;
                    case CVariables.SL: this.iLength = 4; break;
                    case CVariables.UL: this.iLength = 4; break;
                    default: this.iLength = errorcons.i32NotAvailable; break;
                }
            }
        }
        #endregion
        /// <summary>
        /// Leaves Typ at its default and Length at the not-available marker, so a field made this
        /// way has no width until Typ is assigned.
        /// </summary>
        public E200_RuntimeField()
        {
            this.DataIsValid = false;
            this.strName = errorcons.strNotAvailable;
            this.iPos = errorcons.i32NotAvailable;
            this.iLength = errorcons.i32NotAvailable;
            this.iValue = errorcons.i32NotAvailable;
            this.objCumTyp = CumulationTyp.Events;
        }
        public E200_RuntimeField(String name, Int32 position, CVariables typ, Int32 ident,Boolean visible,CumulationTyp CumTyp)
        {

            this.strName = name;
            this.iPos = position;
            this.iLength = errorcons.i32NotAvailable;
            this.iValue = errorcons.i32NotAvailable;
            // Assigned through the property rather than the field, so the setter overwrites the
            // not-available length set just above.
            this.Typ = typ;
            this.Identifier = ident;
            this.DataIsValid = false;
            this.Visible = visible;
            this.CumulationTyp = CumTyp;
        }
    }

}
