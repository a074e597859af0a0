/*
 * Holds an event-memory entry's system description as an int array. It starts as null with
 * DataIsValid false, and the property hands out the stored array reference itself, not a copy.
 */
namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
  public class UDS_EventMem_Entrie_Mays : ECUField
  {
    private int[] objSytemDescriptionArray;

    public UDS_EventMem_Entrie_Mays()
    {
      objSytemDescriptionArray = null;

      this.DataIsValid = false;
    }

    public int[] SystemDescription
    {
      get
      {
        return objSytemDescriptionArray;
      }
      set
      {
        objSytemDescriptionArray = value;
      }
    }
  }
}
