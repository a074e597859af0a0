/*
 * Builds a RIOobject that holds the change between an older and a newer RIOobject, and also offers
 * thin entry points that load a RIOobject from an ECU or BDS file or from text.
 * CalculateDifferences is the public path. It settles the project and file type, takes
 * runtime-field differences from GetRuntimeDataDifferences and E300 key-data differences from
 * GetE300KeyDataDifferences, then passes the E200 runtime fields and two header values of the
 * newer object to CollectE200RuntimeData. Each helper builds its own fresh RIOobject, and
 * CalculateDifferences copies only the parts it needs out of them. Validity travels through
 * DataIsValid flags at every level, and any exception raised in the helpers ends in the one catch,
 * which logs it and returns a new RIOobject.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.WELSATRO.SubClasses;
using VALLAREX.BasicApplicationLayer.IO.Logging;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.BasicApplicationLayer.Defines;
using VALLAREX.DiagnosticLayer.BDSFile;
namespace VALLAREX.WELSATRO
{
  public partial class WELSATROManager
  {
    private ECUfileManager objECUFileManger;
    private BDSfileManager objBDSFileManager;
    /// <summary>
    /// Loads through the ECU route using only a file name. Null is passed as the original-file-name
    /// argument, which the content-based GetData overload fills in instead.
    /// </summary>
    public WELSATROObjectsContainer GetDataFromFile(string Filename)
    {
      return OpenECUFile(Filename, null);
    }
    /// <summary>
    /// BDS route from a file name. The axle and dynamic-radius integers are passed straight
    /// through, the original name is null, and the current time stands in as the creation date
    /// because the file path alone supplies none.
    /// </summary>
    public WELSATROObjectsContainer GetDataFromFile(string Filename, int iAxle, int iRdyn)
    {
      return OpenBDSfile(Filename, iAxle, iRdyn, null, DateTime.Now);
    }
    /// <summary>
    /// Feeds text content, rather than a path, into the same OpenECUFile used by the file-name
    /// overload, with the caller's original file name as the second argument.
    /// </summary>
    public WELSATROObjectsContainer GetData(string Content, string OrginalFilename)
    {
      return OpenECUFile(Content, OrginalFilename);
    }
    /// <summary>
    /// Content-based counterpart of the BDS file overload. Here the caller supplies the original
    /// name and creation date that the file-name overload fills with null and DateTime.Now.
    /// </summary>
    public WELSATROObjectsContainer GetData(string Content, int iAxle, int iRdyn, string OrginalFilename, DateTime FileCreationDate)
    {
      return OpenBDSfile(Content, iAxle, iRdyn, OrginalFilename, FileCreationDate);
    }
    #region Subtraction Functions
    /// <summary>
    /// Expects OldObject to be the earlier reading: every difference below is computed as new minus
    /// old. Any exception thrown here or in the helpers, such as a missing dictionary key or an
    /// index past the end of a Values array, is caught below. The caller then gets a new RIOobject
    /// instead of a partially filled result.
    /// </summary>
    public RIOobject CalculateDifferences(RIOobject OldObject, RIOobject NewObject)
    {
      try
      {
        // The result describes no real file, so its path and name are the not-available constant
        // and its timestamp is the moment of comparison.
        RIOobject ResultGroup = new RIOobject();
        ResultGroup.Path = Constants.strNotAvailable;
        ResultGroup.Filename = Constants.strNotAvailable;
        ResultGroup.DateTime = DateTime.Now;
        // A project type survives only when both inputs carry the same one of the six listed
        // types. Mixed or other types give NONE; for example, DIWA_5 against DIWA_5H yields NONE.
        if (OldObject.ProjectTyp == ProjectTyp.DIWA_3 && NewObject.ProjectTyp == ProjectTyp.DIWA_3)
          ResultGroup.ProjectTyp = ProjectTyp.DIWA_3;
        else if (OldObject.ProjectTyp == ProjectTyp.DIWA_3_E2 && NewObject.ProjectTyp == ProjectTyp.DIWA_3_E2)
          ResultGroup.ProjectTyp = ProjectTyp.DIWA_3_E2;
        else if (OldObject.ProjectTyp == ProjectTyp.DIWA_5 && NewObject.ProjectTyp == ProjectTyp.DIWA_5)
          ResultGroup.ProjectTyp = ProjectTyp.DIWA_5;
        else if (OldObject.ProjectTyp == ProjectTyp.DIWA_5H && NewObject.ProjectTyp == ProjectTyp.DIWA_5H)
          ResultGroup.ProjectTyp = ProjectTyp.DIWA_5H;
        else if (OldObject.ProjectTyp == ProjectTyp.DIWAhybrid && NewObject.ProjectTyp == ProjectTyp.DIWAhybrid)
          ResultGroup.ProjectTyp = ProjectTyp.DIWAhybrid;
        else if (OldObject.ProjectTyp == ProjectTyp.VIAB && NewObject.ProjectTyp == ProjectTyp.VIAB)
          ResultGroup.ProjectTyp = ProjectTyp.VIAB;
        else
          ResultGroup.ProjectTyp = ProjectTyp.NONE;

        // Same rule as the project type: only BDSFile/BDSFile or ECUFile/ECUFile pairs keep their
        // type, and every other combination becomes Unknown.
        if (OldObject.TypeOfFile == FileTyp.BDSFile && NewObject.TypeOfFile == FileTyp.BDSFile)
          ResultGroup.TypeOfFile = FileTyp.BDSFile;
        else if (OldObject.TypeOfFile == FileTyp.ECUFile && NewObject.TypeOfFile == FileTyp.ECUFile)
          ResultGroup.TypeOfFile = FileTyp.ECUFile;
        else
          ResultGroup.TypeOfFile = FileTyp.Unknown;

        // Identification data is not compared, so the result marks it invalid outright.
        ResultGroup.IdentificationData.DataIsValid = false;
        // Only the RuntimeData part of the helper's object is kept. This includes the E200 field
        // collection that CollectE200RuntimeData reads next.
        ResultGroup.RuntimeData = GetRuntimeDataDifferences(OldObject, NewObject).RuntimeData;
        // Only E300KeyData is copied from the helper's object. The enclosing Keydata flag is set
        // separately just below, from the E300 flag alone.
        ResultGroup.Keydata.E300KeyData = GetE300KeyDataDifferences(OldObject, NewObject).Keydata.E300KeyData;

        // Keydata.DataIsValid is raised only when the E300 differences were valid. Otherwise it
        // keeps whatever value a new RIOobject starts with.
        if (ResultGroup.Keydata.E300KeyData.DataIsValid)
          ResultGroup.Keydata.DataIsValid = true;

        //Kollektiere KWP_DIWA3_E200_BDSRuntimeDataField
        ResultGroup = CollectE200RuntimeData(ResultGroup.RuntimeData.OrginalE200RuntimeDataFields, ResultGroup, NewObject.Keydata.E200KeyData.HeaderParameterAxisCorrectionValue.RawValue, NewObject.Keydata.E200KeyData.HeaderParameterDynamicTireRadius.RawValue);

        // The flag is set on the object returned by CollectE200RuntimeData, which replaced
        // ResultGroup on the line above. It is set even when the runtime or key-data parts are
        // marked invalid. It therefore only says that no exception occurred, and consumers must
        // check RuntimeData.DataIsValid and Keydata.DataIsValid themselves.
        ResultGroup.DataIsValid = true;
        return ResultGroup;
      }
      catch (Exception ex)
      {
        // The exception is logged and not rethrown, so the caller cannot tell a failure from an
        // empty comparison except by the returned object's contents.
        Logger objLogger = new Logger();
        objLogger.Log(ex);
        return new RIOobject();
      }
    }

    /// <summary>
    /// Neither argument is read: the result always has IdentificationData.DataIsValid set to false,
    /// matching what CalculateDifferences sets directly.
    /// </summary>
    private RIOobject GetIdentificationDataDifferences(RIOobject OldObject, RIOobject NewObject)
    {
      RIOobject ResultGroup = new RIOobject();
      ResultGroup.IdentificationData.DataIsValid = false;

      return ResultGroup;
    }
    /// <summary>
    /// Produces, for each runtime field present and valid in both objects, the cell-by-cell
    /// difference new minus old. It keeps only fields where no cell went negative. A second pass
    /// does the same for the E200 runtime fields, but keeps negative results and marks them
    /// invalid.
    /// </summary>
    private RIOobject GetRuntimeDataDifferences(RIOobject OldObject, RIOobject NewObject)
    {
      RIOobject ResultGroup = new RIOobject();
      bool blnIsValid = false;
      // Both whole runtime blocks must be valid. If either is not, the result carries no fields
      // and RuntimeData.DataIsValid is false.
      if (OldObject.RuntimeData.DataIsValid && NewObject.RuntimeData.DataIsValid)
      {
        // Iteration follows the newer object's keys. A field that exists only in the older object
        // is therefore never part of the result.
        foreach (int id in NewObject.RuntimeData.DataFields.Keys)
        {
          RuntimeField NewRuntimeField = NewObject.RuntimeData.DataFields[id];
          if (NewRuntimeField.DataIsValid)
          {
            // Fields missing from the old object, or invalid in either object, are skipped
            // silently instead of being reported.
            if (OldObject.RuntimeData.DataFields.Keys.Contains(id))
            {
              RuntimeField OldRuntimeField = OldObject.RuntimeData.DataFields[id];
              if (OldRuntimeField.DataIsValid)
              {
                // Descriptive properties are copied from the newer field, and only Values is
                // recomputed.
                RuntimeField ResultField = new RuntimeField();
                ResultField.FieldName = NewRuntimeField.FieldName;
                ResultField.Group = NewRuntimeField.Group;
                ResultField.GroupName = NewRuntimeField.GroupName;
                ResultField.ID = NewRuntimeField.ID;
                ResultField.xNum = NewRuntimeField.xNum;
                ResultField.yNum = NewRuntimeField.yNum;
                ResultField.zTypes = NewRuntimeField.zTypes;
                // The result array takes its shape from the newer field. The old array is indexed
                // with the same coordinates, so an old array with fewer rows or columns throws
                // IndexOutOfRangeException, which ends in CalculateDifferences' catch.
                ResultField.Values = new long[NewRuntimeField.Values.GetLength(0), NewRuntimeField.Values.GetLength(1)];
                ResultField.DataIsValid = true;
                for (int x = 0; x < NewRuntimeField.Values.GetLength(0); x++)
                {
                  for (int y = 0; y < NewRuntimeField.Values.GetLength(1); y++)
                  {
                    // Counters are expected to only grow between readings. Example: new cells [5,
                    // 3] minus old cells [2, 4] give [3, -1].
                    ResultField.Values[x, y] = NewRuntimeField.Values[x, y] - OldRuntimeField.Values[x, y];
                    // One negative cell invalidates the whole field. In the [3, -1] example the
                    // field is dropped, because only valid fields are added below.
                    if (ResultField.Values[x, y] < 0)
                      ResultField.DataIsValid = false;
                  }
                }
                if (ResultField.DataIsValid)
                {
                  // The result is keyed by the field's own ID, not the loop key id. Two source
                  // fields with the same ID make Add throw ArgumentException, which is caught by
                  // CalculateDifferences.
                  ResultGroup.RuntimeData.DataFields.Add(ResultField.ID, ResultField);
                  // One kept field is enough to make the runtime block valid. If every field is
                  // dropped, the block ends up invalid.
                  blnIsValid = true;
                }
              }
            }
          }
        }

        // The first two conditions repeat the outer check and always hold here. The block depends
        // only on the E200 collections' own flags.
        if (OldObject.RuntimeData.DataIsValid && NewObject.RuntimeData.DataIsValid
          && OldObject.RuntimeData.OrginalE200RuntimeDataFields.DataIsValid && NewObject.RuntimeData.OrginalE200RuntimeDataFields.DataIsValid)
        {
          // A fresh collection replaces whatever a new RIOobject holds, so only fields that pass
          // the checks below appear in it.
          ResultGroup.RuntimeData.OrginalE200RuntimeDataFields = new KWP_DIWA3_E200_BDSRuntimeDataField();
          // As with the main fields, only IDs present in the newer collection and valid in both
          // objects are compared.
          foreach (int id in NewObject.RuntimeData.OrginalE200RuntimeDataFields.DataFields.Keys)
          {
            E200_RuntimeField NewRuntimeField = NewObject.RuntimeData.OrginalE200RuntimeDataFields.DataFields[id];
            if (NewRuntimeField.DataIsValid)
            {
              if (OldObject.RuntimeData.OrginalE200RuntimeDataFields.DataFields.Keys.Contains(id))
              {
                E200_RuntimeField OldRuntimeField = OldObject.RuntimeData.OrginalE200RuntimeDataFields.DataFields[id];
                if (OldRuntimeField.DataIsValid)
                {
                  // Metadata comes from the newer field, and only Value is recomputed as new minus
                  // old.
                  E200_RuntimeField ResultField = new E200_RuntimeField();
                  ResultField.CumulationTyp = NewRuntimeField.CumulationTyp;
                  ResultField.Identifier = NewRuntimeField.Identifier;
                  ResultField.Name = NewRuntimeField.Name;
                  ResultField.Position = NewRuntimeField.Position;
                  ResultField.Typ = NewRuntimeField.Typ;
                  ResultField.Visible = NewRuntimeField.Visible;
                  // Unlike the main runtime fields, a negative difference does not drop the entry.
                  // For example, new 10 minus old 12 stores -2 with DataIsValid false, so
                  // consumers must check each field's flag.
                  ResultField.Value = NewRuntimeField.Value - OldRuntimeField.Value;
                  if (ResultField.Value < 0)
                    ResultField.DataIsValid = false;
                  else
                    ResultField.DataIsValid = true;
                  // Assigning through the indexer, rather than calling Add, means a repeated id
                  // overwrites the entry instead of throwing.
                  ResultGroup.RuntimeData.OrginalE200RuntimeDataFields.DataFields[id] = ResultField;
                }
              }
            }
          }
          // The E200 collection is marked valid once both sources were valid, however many of its
          // entries were stored or flagged invalid.
          ResultGroup.RuntimeData.OrginalE200RuntimeDataFields.DataIsValid = true;
        }

        // The block's validity reflects only the main runtime fields. The E200 pass does not
        // affect it.
        ResultGroup.RuntimeData.DataIsValid = blnIsValid;
      }
      else
      {
        ResultGroup.RuntimeData.DataIsValid = false;
      }
      return ResultGroup;
    }
    /// <summary>
    /// Recomputes every E300 key figure for the interval between the two readings. Plain counters
    /// are subtracted. Figures that are averages or rates are first turned back into totals by
    /// multiplying by their base, such as mileage, time or gear counts, and then divided by the
    /// change of that base. Each result goes through CalculateDIWA5DifferenceKennzahl.
    /// </summary>
    private RIOobject GetE300KeyDataDifferences(RIOobject OldObject, RIOobject NewObject)
    {
      RIOobject ResultGroup = new RIOobject();
      // Runtime data is required as well as key data because runtime fields 7, 64 and 65 are read
      // below. If any flag is false, the fresh object is returned untouched and
      // CalculateDifferences sees its default E300 validity.
      if (OldObject.RuntimeData.DataIsValid && NewObject.RuntimeData.DataIsValid &&
          OldObject.Keydata.DataIsValid && NewObject.Keydata.DataIsValid &&
          OldObject.Keydata.E300KeyData.DataIsValid && NewObject.Keydata.E300KeyData.DataIsValid)
      {
        // No key or bounds check guards the runtime-field reads that follow. A missing field 7, 64
        // or 65, or a Values array with too few rows, throws and is handled by
        // CalculateDifferences' catch.
        double dblTemp = 0;
        double dblNewZeit = NewObject.Keydata.E300KeyData.TotalTime.RawValue;
        double dblNewStrecke = NewObject.Keydata.E300KeyData.TotalMileage.RawValue;
        // Drive time is derived as total time times the drive-to-standstill ratio of the same
        // reading. It serves as the weighting base for the drive-time based figures below.
        double dblNewFahrzeit = NewObject.Keydata.E300KeyData.TotalTime.RawValue * NewObject.Keydata.E300KeyData.RatioDriveToStandstillTime.RawValue;
        // Sum of rows 7 to 11, column 0, of runtime field 7, taken for each reading. Example: rows
        // 7 to 11 holding 1, 2, 3, 4 and 5 give 15. This sum is the base for the retarder-braking
        // share.
        double dblNewAnzGänge = 0;
        // Sum of rows 0 to 11, column 0, of runtime field 7, so it always includes the rows of the
        // sum above. It is the base for the forward-engaged average speed.
        double dblNewAnzVor = 0;
        double dblOldZeit = OldObject.Keydata.E300KeyData.TotalTime.RawValue;
        double dblOldStrecke = OldObject.Keydata.E300KeyData.TotalMileage.RawValue;
        double dblOldFahrzeit = OldObject.Keydata.E300KeyData.TotalTime.RawValue * OldObject.Keydata.E300KeyData.RatioDriveToStandstillTime.RawValue;
        double dblOldAnzGänge = 0;
        double dblOldAnzVor = 0;
        // These are the same dictionaries the runtime-difference pass reads. Only values are read
        // from them here.
        Dictionary<int, RuntimeField> NewDataFields = NewObject.RuntimeData.DataFields;
        Dictionary<int, RuntimeField> OldDataFields = OldObject.RuntimeData.DataFields;

        //Calculate NumOfGearShifts (Gangwechsel gerade)
        dblNewAnzGänge += NewDataFields[7].Values[7, 0];
        dblNewAnzGänge += NewDataFields[7].Values[8, 0];
        dblNewAnzGänge += NewDataFields[7].Values[9, 0];
        dblNewAnzGänge += NewDataFields[7].Values[10, 0];
        dblNewAnzGänge += NewDataFields[7].Values[11, 0];
        dblOldAnzGänge += OldDataFields[7].Values[7, 0];
        dblOldAnzGänge += OldDataFields[7].Values[8, 0];
        dblOldAnzGänge += OldDataFields[7].Values[9, 0];
        dblOldAnzGänge += OldDataFields[7].Values[10, 0];
        dblOldAnzGänge += OldDataFields[7].Values[11, 0];

        //Calculate NumOfGearShifts Inkl. N-Zeit (Gangwechsel gerade)
        dblNewAnzVor += NewDataFields[7].Values[0, 0];
        dblNewAnzVor += NewDataFields[7].Values[1, 0];
        dblNewAnzVor += NewDataFields[7].Values[2, 0];
        dblNewAnzVor += NewDataFields[7].Values[3, 0];
        dblNewAnzVor += NewDataFields[7].Values[4, 0];
        dblNewAnzVor += NewDataFields[7].Values[5, 0];
        dblNewAnzVor += NewDataFields[7].Values[6, 0];
        dblNewAnzVor += NewDataFields[7].Values[7, 0];
        dblNewAnzVor += NewDataFields[7].Values[8, 0];
        dblNewAnzVor += NewDataFields[7].Values[9, 0];
        dblNewAnzVor += NewDataFields[7].Values[10, 0];
        dblNewAnzVor += NewDataFields[7].Values[11, 0];
        dblOldAnzVor += OldDataFields[7].Values[0, 0];
        dblOldAnzVor += OldDataFields[7].Values[1, 0];
        dblOldAnzVor += OldDataFields[7].Values[2, 0];
        dblOldAnzVor += OldDataFields[7].Values[3, 0];
        dblOldAnzVor += OldDataFields[7].Values[4, 0];
        dblOldAnzVor += OldDataFields[7].Values[5, 0];
        dblOldAnzVor += OldDataFields[7].Values[6, 0];
        dblOldAnzVor += OldDataFields[7].Values[7, 0];
        dblOldAnzVor += OldDataFields[7].Values[8, 0];
        dblOldAnzVor += OldDataFields[7].Values[9, 0];
        dblOldAnzVor += OldDataFields[7].Values[10, 0];
        dblOldAnzVor += OldDataFields[7].Values[11, 0];

        //Gesamtzeit
        dblTemp = dblNewZeit - dblOldZeit;
        // Every key figure follows this pattern: the result's own still-unset entry and the
        // computed number are handed to CalculateDIWA5DifferenceKennzahl, and its return replaces
        // that entry.
        ResultGroup.Keydata.E300KeyData.TotalTime = CalculateDIWA5DifferenceKennzahl(ResultGroup.Keydata.E300KeyData.TotalTime, dblTemp);

        //Gesamtstrecke
        dblTemp = dblNewStrecke - dblOldStrecke;
        // Total mileage and time differences are also the divisors for the rate figures below.
        // When a reading did not change them, those divisions are by zero, which in double
        // arithmetic gives NaN or infinity rather than an exception.
        ResultGroup.Keydata.E300KeyData.TotalMileage = CalculateDIWA5DifferenceKennzahl(ResultGroup.Keydata.E300KeyData.TotalMileage, dblTemp);

        //Strecke 1. Gang
        dblTemp = NewObject.Keydata.E300KeyData.Mileage1Gear.RawValue - OldObject.Keydata.E300KeyData.Mileage1Gear.RawValue;
        // Per-gear mileages are cumulative counters, so a plain difference gives the mileage
        // driven in that gear during the interval.
        ResultGroup.Keydata.E300KeyData.Mileage1Gear = CalculateDIWA5DifferenceKennzahl(ResultGroup.Keydata.E300KeyData.Mileage1Gear, dblTemp);

        //Strecke 2. Gang
        dblTemp = NewObject.Keydata.E300KeyData.Mileage2Gear.RawValue - OldObject.Keydata.E300KeyData.Mileage2Gear.RawValue;
        ResultGroup.Keydata.E300KeyData.Mileage2Gear = CalculateDIWA5DifferenceKennzahl(ResultGroup.Keydata.E300KeyData.Mileage2Gear, dblTemp);
        
        //Strecke 3. Gang
        dblTemp = NewObject.Keydata.E300KeyData.Mileage3Gear.RawValue - OldObject.Keydata.E300KeyData.Mileage3Gear.RawValue;
        ResultGroup.Keydata.E300KeyData.Mileage3Gear = CalculateDIWA5DifferenceKennzahl(ResultGroup.Keydata.E300KeyData.Mileage3Gear, dblTemp);

        //Strecke 4. Gang
        dblTemp = NewObject.Keydata.E300KeyData.Mileage4Gear.RawValue - OldObject.Keydata.E300KeyData.Mileage4Gear.RawValue;
        ResultGroup.Keydata.E300KeyData.Mileage4Gear = CalculateDIWA5DifferenceKennzahl(ResultGroup.Keydata.E300KeyData.Mileage4Gear, dblTemp);

        //Anzahl Stopps rel. Strecke
        dblTemp = (NewObject.Keydata.E300KeyData.NumOfStopsPerKm.RawValue * dblNewStrecke - OldObject.Keydata.E300KeyData.NumOfStopsPerKm.RawValue * dblOldStrecke) / (dblNewStrecke - dblOldStrecke);
        // A per-km rate is turned back into a count with its mileage, and the count difference is
        // divided by the mileage difference. Example: 2 per km at 100 km and 3 per km at 200 km
        // give (600 - 200) / 100 = 4 per km for the interval.
        ResultGroup.Keydata.E300KeyData.NumOfStopsPerKm = CalculateDIWA5DifferenceKennzahl(ResultGroup.Keydata.E300KeyData.NumOfStopsPerKm, dblTemp);

        //Anzahl Bremsungen rel. Strecke
        dblTemp = (NewObject.Keydata.E300KeyData.NumOfBrakingsPerKm.RawValue * dblNewStrecke - OldObject.Keydata.E300KeyData.NumOfBrakingsPerKm.RawValue * dblOldStrecke) / (dblNewStrecke - dblOldStrecke);
        // Same count-recovery pattern as the stops rate, again weighted by total mileage.
        ResultGroup.Keydata.E300KeyData.NumOfBrakingsPerKm = CalculateDIWA5DifferenceKennzahl(ResultGroup.Keydata.E300KeyData.NumOfBrakingsPerKm, dblTemp);

        //Anzahl Schaltungen rel. Strecke
        dblTemp = (NewObject.Keydata.E300KeyData.NumOfShiftingsPerKm.RawValue * dblNewStrecke - OldObject.Keydata.E300KeyData.NumOfShiftingsPerKm.RawValue * dblOldStrecke) / (dblNewStrecke - dblOldStrecke);
        // Shifting rate per km uses the same mileage weighting.
        ResultGroup.Keydata.E300KeyData.NumOfShiftingsPerKm = CalculateDIWA5DifferenceKennzahl(ResultGroup.Keydata.E300KeyData.NumOfShiftingsPerKm, dblTemp);

        //Verhältnis Fahrzeit zu Standzeit
        dblTemp = (dblNewFahrzeit - dblOldFahrzeit) / (dblNewZeit - dblOldZeit);
        // The ratio for the interval is the drive-time gain over the total-time gain. Example:
        // drive time rising by 30 while total time rises by 100 gives 0.3.
        ResultGroup.Keydata.E300KeyData.RatioDriveToStandstillTime = CalculateDIWA5DifferenceKennzahl(ResultGroup.Keydata.E300KeyData.RatioDriveToStandstillTime, dblTemp);

        //Verhältnis Lastzeit zu Betriebszeit{ Prceentual }
        dblTemp = (NewObject.Keydata.E300KeyData.RatioLoadTimeToDriveTime.RawValue * dblNewFahrzeit - OldObject.Keydata.E300KeyData.RatioLoadTimeToDriveTime.RawValue * dblOldFahrzeit) / (dblNewFahrzeit - dblOldFahrzeit);
        // Load, brake and cruise shares are weighted by derived drive time, not by total time,
        // because their base is drive time.
        ResultGroup.Keydata.E300KeyData.RatioLoadTimeToDriveTime = CalculateDIWA5DifferenceKennzahl(ResultGroup.Keydata.E300KeyData.RatioLoadTimeToDriveTime, dblTemp);

        //Verhältnis Bremszeit zu Betriebszeit{Prozentual}
        dblTemp = (NewObject.Keydata.E300KeyData.RatioBrakeTimeToDriveTime.RawValue * dblNewFahrzeit - OldObject.Keydata.E300KeyData.RatioBrakeTimeToDriveTime.RawValue * dblOldFahrzeit) / (dblNewFahrzeit - dblOldFahrzeit);
        ResultGroup.Keydata.E300KeyData.RatioBrakeTimeToDriveTime = CalculateDIWA5DifferenceKennzahl(ResultGroup.Keydata.E300KeyData.RatioBrakeTimeToDriveTime, dblTemp);

        //Verhältnis Fahrzeit Tempomat zu Betriebszeit{Prozent}
        dblTemp = (NewObject.Keydata.E300KeyData.RatioCruiseTimeToDriveTime.RawValue * dblNewFahrzeit - OldObject.Keydata.E300KeyData.RatioCruiseTimeToDriveTime.RawValue * dblOldFahrzeit) / (dblNewFahrzeit - dblOldFahrzeit);
        // Cruise share is recombined on the same drive-time base as the load and brake shares.
        ResultGroup.Keydata.E300KeyData.RatioCruiseTimeToDriveTime = CalculateDIWA5DifferenceKennzahl(ResultGroup.Keydata.E300KeyData.RatioCruiseTimeToDriveTime, dblTemp);

        //Durchschnittgeschwindigkeit mit Stops
        dblTemp = (dblNewStrecke - dblOldStrecke) / ((dblNewZeit - dblOldZeit) / 360000);
        // Mileage gain divided by the total-time gain scaled down by 360000.
        ResultGroup.Keydata.E300KeyData.AverageSpeedWithStops = CalculateDIWA5DifferenceKennzahl(ResultGroup.Keydata.E300KeyData.AverageSpeedWithStops, dblTemp);

        //Durchschnittgeschwindigkeit ohne Stops
        dblTemp = (dblNewStrecke - dblOldStrecke) / ((dblNewFahrzeit - dblOldFahrzeit) / 360000000);
        // This speed uses the drive-time gain, and its scale divisor is 360000000, not the 360000
        // used for the with-stops speed.
        ResultGroup.Keydata.E300KeyData.AverageSpeedWithoutStops = CalculateDIWA5DifferenceKennzahl(ResultGroup.Keydata.E300KeyData.AverageSpeedWithoutStops, dblTemp);

        //Temperatur Getriebeöl
        double dblTmpSumCount = 0;
        double dblTmpSumVal = 0;
        dblTmpSumCount += (NewDataFields[64].Values[1, 0] - OldDataFields[64].Values[1, 0]) * 2.5;
        dblTmpSumCount += (NewDataFields[64].Values[2, 0] - OldDataFields[64].Values[2, 0]) * 7.5;
        dblTmpSumCount += (NewDataFields[64].Values[3, 0] - OldDataFields[64].Values[3, 0]) * 12.5;
        dblTmpSumCount += (NewDataFields[64].Values[4, 0] - OldDataFields[64].Values[4, 0]) * 17.5;
        dblTmpSumCount += (NewDataFields[64].Values[5, 0] - OldDataFields[64].Values[5, 0]) * 22.5;
        dblTmpSumCount += (NewDataFields[64].Values[6, 0] - OldDataFields[64].Values[6, 0]) * 27.5;
        dblTmpSumCount += (NewDataFields[64].Values[7, 0] - OldDataFields[64].Values[7, 0]) * 32.5;
        dblTmpSumCount += (NewDataFields[64].Values[8, 0] - OldDataFields[64].Values[8, 0]) * 37.5;
        dblTmpSumCount += (NewDataFields[64].Values[9, 0] - OldDataFields[64].Values[9, 0]) * 42.5;
        dblTmpSumCount += (NewDataFields[64].Values[10, 0] - OldDataFields[64].Values[10, 0]) * 47.5;
        dblTmpSumCount += (NewDataFields[64].Values[11, 0] - OldDataFields[64].Values[11, 0]) * 52.5;
        dblTmpSumCount += (NewDataFields[64].Values[12, 0] - OldDataFields[64].Values[12, 0]) * 57.5;
        dblTmpSumCount += (NewDataFields[64].Values[13, 0] - OldDataFields[64].Values[13, 0]) * 62.5;
        dblTmpSumCount += (NewDataFields[64].Values[14, 0] - OldDataFields[64].Values[14, 0]) * 67.5;
        dblTmpSumCount += (NewDataFields[64].Values[15, 0] - OldDataFields[64].Values[15, 0]) * 72.5;
        dblTmpSumCount += (NewDataFields[64].Values[16, 0] - OldDataFields[64].Values[16, 0]) * 77.5;
        dblTmpSumCount += (NewDataFields[64].Values[17, 0] - OldDataFields[64].Values[17, 0]) * 82.5;
        dblTmpSumCount += (NewDataFields[64].Values[18, 0] - OldDataFields[64].Values[18, 0]) * 87.5;
        dblTmpSumCount += (NewDataFields[64].Values[19, 0] - OldDataFields[64].Values[19, 0]) * 92.5;
        dblTmpSumCount += (NewDataFields[64].Values[20, 0] - OldDataFields[64].Values[20, 0]) * 97.5;
        dblTmpSumCount += (NewDataFields[64].Values[21, 0] - OldDataFields[64].Values[21, 0]) * 102.5;
        dblTmpSumCount += (NewDataFields[64].Values[22, 0] - OldDataFields[64].Values[22, 0]) * 107.5;
        dblTmpSumCount += (NewDataFields[64].Values[23, 0] - OldDataFields[64].Values[23, 0]) * 112.5;
        dblTmpSumCount += (NewDataFields[64].Values[24, 0] - OldDataFields[64].Values[24, 0]) * 117.5;
        dblTmpSumCount += (NewDataFields[64].Values[25, 0] - OldDataFields[64].Values[25, 0]) * 122.5;
        dblTmpSumCount += (NewDataFields[64].Values[26, 0] - OldDataFields[64].Values[26, 0]) * 127.5;
        dblTmpSumCount += (NewDataFields[64].Values[27, 0] - OldDataFields[64].Values[27, 0]) * 132.5;
        dblTmpSumCount += (NewDataFields[64].Values[28, 0] - OldDataFields[64].Values[28, 0]) * 137.5;
        dblTmpSumCount += (NewDataFields[64].Values[29, 0] - OldDataFields[64].Values[29, 0]) * 142.5;
        dblTmpSumCount += (NewDataFields[64].Values[30, 0] - OldDataFields[64].Values[30, 0]) * 147.5;
        dblTmpSumCount += (NewDataFields[64].Values[31, 0] - OldDataFields[64].Values[31, 0]) * 152.5;
        dblTmpSumCount += (NewDataFields[64].Values[32, 0] - OldDataFields[64].Values[32, 0]) * 157.5;
        dblTmpSumCount += (NewDataFields[64].Values[33, 0] - OldDataFields[64].Values[33, 0]) * 162.5;
        dblTmpSumCount += (NewDataFields[64].Values[34, 0] - OldDataFields[64].Values[34, 0]) * 167.5;
        dblTmpSumCount += (NewDataFields[64].Values[35, 0] - OldDataFields[64].Values[35, 0]) * 172.5;
        dblTmpSumCount += (NewDataFields[64].Values[36, 0] - OldDataFields[64].Values[36, 0]) * 177.5;
        dblTmpSumCount += (NewDataFields[64].Values[37, 0] - OldDataFields[64].Values[37, 0]) * 182.5;
        dblTmpSumCount += (NewDataFields[64].Values[38, 0] - OldDataFields[64].Values[38, 0]) * 187.5;
        // The divisor is the plain sum of the same count differences, so the quotient is the
        // count-weighted mean of the row weights.
        dblTmpSumVal += (NewDataFields[64].Values[1, 0] - OldDataFields[64].Values[1, 0]);
        dblTmpSumVal += (NewDataFields[64].Values[2, 0] - OldDataFields[64].Values[2, 0]);
        dblTmpSumVal += (NewDataFields[64].Values[3, 0] - OldDataFields[64].Values[3, 0]);
        dblTmpSumVal += (NewDataFields[64].Values[4, 0] - OldDataFields[64].Values[4, 0]);
        dblTmpSumVal += (NewDataFields[64].Values[5, 0] - OldDataFields[64].Values[5, 0]);
        dblTmpSumVal += (NewDataFields[64].Values[6, 0] - OldDataFields[64].Values[6, 0]);
        dblTmpSumVal += (NewDataFields[64].Values[7, 0] - OldDataFields[64].Values[7, 0]);
        dblTmpSumVal += (NewDataFields[64].Values[8, 0] - OldDataFields[64].Values[8, 0]);
        dblTmpSumVal += (NewDataFields[64].Values[9, 0] - OldDataFields[64].Values[9, 0]);
        dblTmpSumVal += (NewDataFields[64].Values[10, 0] - OldDataFields[64].Values[10, 0]);
        dblTmpSumVal += (NewDataFields[64].Values[11, 0] - OldDataFields[64].Values[11, 0]);
        dblTmpSumVal += (NewDataFields[64].Values[12, 0] - OldDataFields[64].Values[12, 0]);
        dblTmpSumVal += (NewDataFields[64].Values[13, 0] - OldDataFields[64].Values[13, 0]);
        dblTmpSumVal += (NewDataFields[64].Values[14, 0] - OldDataFields[64].Values[14, 0]);
        dblTmpSumVal += (NewDataFields[64].Values[15, 0] - OldDataFields[64].Values[15, 0]);
        dblTmpSumVal += (NewDataFields[64].Values[16, 0] - OldDataFields[64].Values[16, 0]);
        dblTmpSumVal += (NewDataFields[64].Values[17, 0] - OldDataFields[64].Values[17, 0]);
        dblTmpSumVal += (NewDataFields[64].Values[18, 0] - OldDataFields[64].Values[18, 0]);
        dblTmpSumVal += (NewDataFields[64].Values[19, 0] - OldDataFields[64].Values[19, 0]);
        dblTmpSumVal += (NewDataFields[64].Values[20, 0] - OldDataFields[64].Values[20, 0]);
        dblTmpSumVal += (NewDataFields[64].Values[21, 0] - OldDataFields[64].Values[21, 0]);
        dblTmpSumVal += (NewDataFields[64].Values[22, 0] - OldDataFields[64].Values[22, 0]);
        dblTmpSumVal += (NewDataFields[64].Values[23, 0] - OldDataFields[64].Values[23, 0]);
        dblTmpSumVal += (NewDataFields[64].Values[24, 0] - OldDataFields[64].Values[24, 0]);
        dblTmpSumVal += (NewDataFields[64].Values[25, 0] - OldDataFields[64].Values[25, 0]);
        dblTmpSumVal += (NewDataFields[64].Values[26, 0] - OldDataFields[64].Values[26, 0]);
        dblTmpSumVal += (NewDataFields[64].Values[27, 0] - OldDataFields[64].Values[27, 0]);
        dblTmpSumVal += (NewDataFields[64].Values[28, 0] - OldDataFields[64].Values[28, 0]);
        dblTmpSumVal += (NewDataFields[64].Values[29, 0] - OldDataFields[64].Values[29, 0]);
        dblTmpSumVal += (NewDataFields[64].Values[30, 0] - OldDataFields[64].Values[30, 0]);
        dblTmpSumVal += (NewDataFields[64].Values[31, 0] - OldDataFields[64].Values[31, 0]);
        dblTmpSumVal += (NewDataFields[64].Values[32, 0] - OldDataFields[64].Values[32, 0]);
        dblTmpSumVal += (NewDataFields[64].Values[33, 0] - OldDataFields[64].Values[33, 0]);
        dblTmpSumVal += (NewDataFields[64].Values[34, 0] - OldDataFields[64].Values[34, 0]);
        dblTmpSumVal += (NewDataFields[64].Values[35, 0] - OldDataFields[64].Values[35, 0]);
        dblTmpSumVal += (NewDataFields[64].Values[36, 0] - OldDataFields[64].Values[36, 0]);
        dblTmpSumVal += (NewDataFields[64].Values[37, 0] - OldDataFields[64].Values[37, 0]);
        dblTmpSumVal += (NewDataFields[64].Values[38, 0] - OldDataFields[64].Values[38, 0]);
        // The mean is multiplied by 10. Example: if only row 1 grew, by 4, the result is 4 * 2.5 *
        // 10 / 4 = 25. If no row changed, this is 0 / 0, which gives NaN.
        dblTemp = (dblTmpSumCount * 10 / dblTmpSumVal);
        ResultGroup.Keydata.E300KeyData.AverageTemperatureTransOil = CalculateDIWA5DifferenceKennzahl(ResultGroup.Keydata.E300KeyData.AverageTemperatureTransOil, dblTemp);

        //Temperatur Rücklauföl
        dblTmpSumCount = 0;
        dblTmpSumVal = 0;
        // Return-oil rows 1 to 18 of runtime field 65 use weights rising in steps of 10 from 85 to
        // 255. The same times-10 scaling is applied below.
        dblTmpSumCount += (NewDataFields[65].Values[1, 0] - OldDataFields[65].Values[1, 0]) * 85;
        dblTmpSumCount += (NewDataFields[65].Values[2, 0] - OldDataFields[65].Values[2, 0]) * 95;
        dblTmpSumCount += (NewDataFields[65].Values[3, 0] - OldDataFields[65].Values[3, 0]) * 105;
        dblTmpSumCount += (NewDataFields[65].Values[4, 0] - OldDataFields[65].Values[4, 0]) * 115;
        dblTmpSumCount += (NewDataFields[65].Values[5, 0] - OldDataFields[65].Values[5, 0]) * 125;
        dblTmpSumCount += (NewDataFields[65].Values[6, 0] - OldDataFields[65].Values[6, 0]) * 135;
        dblTmpSumCount += (NewDataFields[65].Values[7, 0] - OldDataFields[65].Values[7, 0]) * 145;
        dblTmpSumCount += (NewDataFields[65].Values[8, 0] - OldDataFields[65].Values[8, 0]) * 155;
        dblTmpSumCount += (NewDataFields[65].Values[9, 0] - OldDataFields[65].Values[9, 0]) * 165;
        dblTmpSumCount += (NewDataFields[65].Values[10, 0] - OldDataFields[65].Values[10, 0]) * 175;
        dblTmpSumCount += (NewDataFields[65].Values[11, 0] - OldDataFields[65].Values[11, 0]) * 185;
        dblTmpSumCount += (NewDataFields[65].Values[12, 0] - OldDataFields[65].Values[12, 0]) * 195;
        dblTmpSumCount += (NewDataFields[65].Values[13, 0] - OldDataFields[65].Values[13, 0]) * 205;
        dblTmpSumCount += (NewDataFields[65].Values[14, 0] - OldDataFields[65].Values[14, 0]) * 215;
        dblTmpSumCount += (NewDataFields[65].Values[15, 0] - OldDataFields[65].Values[15, 0]) * 225;
        dblTmpSumCount += (NewDataFields[65].Values[16, 0] - OldDataFields[65].Values[16, 0]) * 235;
        dblTmpSumCount += (NewDataFields[65].Values[17, 0] - OldDataFields[65].Values[17, 0]) * 245;
        dblTmpSumCount += (NewDataFields[65].Values[18, 0] - OldDataFields[65].Values[18, 0]) * 255;
        dblTmpSumVal += (NewDataFields[65].Values[1, 0] - OldDataFields[65].Values[1, 0]);
        dblTmpSumVal += (NewDataFields[65].Values[2, 0] - OldDataFields[65].Values[2, 0]);
        dblTmpSumVal += (NewDataFields[65].Values[3, 0] - OldDataFields[65].Values[3, 0]);
        dblTmpSumVal += (NewDataFields[65].Values[4, 0] - OldDataFields[65].Values[4, 0]);
        dblTmpSumVal += (NewDataFields[65].Values[5, 0] - OldDataFields[65].Values[5, 0]);
        dblTmpSumVal += (NewDataFields[65].Values[6, 0] - OldDataFields[65].Values[6, 0]);
        dblTmpSumVal += (NewDataFields[65].Values[7, 0] - OldDataFields[65].Values[7, 0]);
        dblTmpSumVal += (NewDataFields[65].Values[8, 0] - OldDataFields[65].Values[8, 0]);
        dblTmpSumVal += (NewDataFields[65].Values[9, 0] - OldDataFields[65].Values[9, 0]);
        dblTmpSumVal += (NewDataFields[65].Values[10, 0] - OldDataFields[65].Values[10, 0]);
        dblTmpSumVal += (NewDataFields[65].Values[11, 0] - OldDataFields[65].Values[11, 0]);
        dblTmpSumVal += (NewDataFields[65].Values[12, 0] - OldDataFields[65].Values[12, 0]);
        dblTmpSumVal += (NewDataFields[65].Values[13, 0] - OldDataFields[65].Values[13, 0]);
        dblTmpSumVal += (NewDataFields[65].Values[14, 0] - OldDataFields[65].Values[14, 0]);
        dblTmpSumVal += (NewDataFields[65].Values[15, 0] - OldDataFields[65].Values[15, 0]);
        dblTmpSumVal += (NewDataFields[65].Values[16, 0] - OldDataFields[65].Values[16, 0]);
        dblTmpSumVal += (NewDataFields[65].Values[17, 0] - OldDataFields[65].Values[17, 0]);
        dblTmpSumVal += (NewDataFields[65].Values[18, 0] - OldDataFields[65].Values[18, 0]);
        // Example: 2 new counts in row 1 and 2 in row 2 give (2*85 + 2*95) * 10 / 4 = 900.
        dblTemp = (dblTmpSumCount * 10 / dblTmpSumVal);
        ResultGroup.Keydata.E300KeyData.AverageTemperatureRetOil = CalculateDIWA5DifferenceKennzahl(ResultGroup.Keydata.E300KeyData.AverageTemperatureRetOil, dblTemp);

        //Anzahl Gangwechsel
        dblTemp = NewObject.Keydata.E300KeyData.NumOfGearShifts.RawValue - OldObject.Keydata.E300KeyData.NumOfGearShifts.RawValue;
        // Gear-shift totals, overall and per transition, are cumulative counters and are
        // subtracted directly.
        ResultGroup.Keydata.E300KeyData.NumOfGearShifts = CalculateDIWA5DifferenceKennzahl(ResultGroup.Keydata.E300KeyData.NumOfGearShifts, dblTemp);

        //Anzahl Gangwechsel 1->2
        dblTemp = NewObject.Keydata.E300KeyData.NumOfGearShifts1_2.RawValue - OldObject.Keydata.E300KeyData.NumOfGearShifts1_2.RawValue;
        ResultGroup.Keydata.E300KeyData.NumOfGearShifts1_2 = CalculateDIWA5DifferenceKennzahl(ResultGroup.Keydata.E300KeyData.NumOfGearShifts1_2, dblTemp);

        //Anzahl Gangwechsel 2->3
        dblTemp = NewObject.Keydata.E300KeyData.NumOfGearShifts2_3.RawValue - OldObject.Keydata.E300KeyData.NumOfGearShifts2_3.RawValue;
        ResultGroup.Keydata.E300KeyData.NumOfGearShifts2_3 = CalculateDIWA5DifferenceKennzahl(ResultGroup.Keydata.E300KeyData.NumOfGearShifts2_3, dblTemp);

        //Anzahl Gangwechsel 3->4
        dblTemp = NewObject.Keydata.E300KeyData.NumOfGearShifts3_4.RawValue - OldObject.Keydata.E300KeyData.NumOfGearShifts3_4.RawValue;
        ResultGroup.Keydata.E300KeyData.NumOfGearShifts3_4 = CalculateDIWA5DifferenceKennzahl(ResultGroup.Keydata.E300KeyData.NumOfGearShifts3_4, dblTemp);

        //Anzahl Gangwechsel/h
        dblTemp = (NewObject.Keydata.E300KeyData.NumOfGearShiftsPerHour.RawValue * dblNewFahrzeit - OldObject.Keydata.E300KeyData.NumOfGearShiftsPerHour.RawValue * dblOldFahrzeit) / (dblNewFahrzeit - dblOldFahrzeit);
        // Shifts per hour are weighted by derived drive time, like the drive-time shares above.
        ResultGroup.Keydata.E300KeyData.NumOfGearShiftsPerHour = CalculateDIWA5DifferenceKennzahl(ResultGroup.Keydata.E300KeyData.NumOfGearShiftsPerHour, dblTemp);

        //Anteil Retarderbremsung
        dblTemp = (NewObject.Keydata.E300KeyData.PartOfRetarderBraking.RawValue * dblNewAnzGänge - OldObject.Keydata.E300KeyData.PartOfRetarderBraking.RawValue * dblOldAnzGänge) / (dblNewAnzGänge - dblOldAnzGänge);
        // The retarder-braking share is weighted by the rows 7 to 11 sum of field 7 computed at
        // the top. If that sum did not change, the divisor is zero.
        ResultGroup.Keydata.E300KeyData.PartOfRetarderBraking = CalculateDIWA5DifferenceKennzahl(ResultGroup.Keydata.E300KeyData.PartOfRetarderBraking, dblTemp);

        //Anteil Fahrzeit 1. Gang
        dblTemp = (NewObject.Keydata.E300KeyData.PartOfDriveTime1Gear.RawValue * dblNewZeit - OldObject.Keydata.E300KeyData.PartOfDriveTime1Gear.RawValue * dblOldZeit) / (dblNewZeit - dblOldZeit);
        // Per-gear drive-time shares are weighted by total time, not by derived drive time as the
        // load and brake ratios are.
        ResultGroup.Keydata.E300KeyData.PartOfDriveTime1Gear = CalculateDIWA5DifferenceKennzahl(ResultGroup.Keydata.E300KeyData.PartOfDriveTime1Gear, dblTemp);

        //Anteil Fahrzeit 2. Gang
        dblTemp = (NewObject.Keydata.E300KeyData.PartOfDriveTime2Gear.RawValue * dblNewZeit - OldObject.Keydata.E300KeyData.PartOfDriveTime2Gear.RawValue * dblOldZeit) / (dblNewZeit - dblOldZeit);
        ResultGroup.Keydata.E300KeyData.PartOfDriveTime2Gear = CalculateDIWA5DifferenceKennzahl(ResultGroup.Keydata.E300KeyData.PartOfDriveTime2Gear, dblTemp);

        //Anteil Fahrzeit 3. Gang
        dblTemp = (NewObject.Keydata.E300KeyData.PartOfDriveTime3Gear.RawValue * dblNewZeit - OldObject.Keydata.E300KeyData.PartOfDriveTime3Gear.RawValue * dblOldZeit) / (dblNewZeit - dblOldZeit);
        ResultGroup.Keydata.E300KeyData.PartOfDriveTime3Gear = CalculateDIWA5DifferenceKennzahl(ResultGroup.Keydata.E300KeyData.PartOfDriveTime3Gear, dblTemp);

        //Anteil Fahrzeit 4. Gang
        dblTemp = (NewObject.Keydata.E300KeyData.PartOfDriveTime4Gear.RawValue * dblNewZeit - OldObject.Keydata.E300KeyData.PartOfDriveTime4Gear.RawValue * dblOldZeit) / (dblNewZeit - dblOldZeit);
        ResultGroup.Keydata.E300KeyData.PartOfDriveTime4Gear = CalculateDIWA5DifferenceKennzahl(ResultGroup.Keydata.E300KeyData.PartOfDriveTime4Gear, dblTemp);

        //Durchschnittgeschwindigkeit im Vorwärtsdrehsinn
        dblTemp = (NewObject.Keydata.E300KeyData.AverageSpeedForwardEngaged.RawValue * dblNewAnzVor - OldObject.Keydata.E300KeyData.AverageSpeedForwardEngaged.RawValue * dblOldAnzVor) / (dblNewAnzVor - dblOldAnzVor);
        // Forward-engaged average speed is weighted by the rows 0 to 11 sum of field 7.
        ResultGroup.Keydata.E300KeyData.AverageSpeedForwardEngaged = CalculateDIWA5DifferenceKennzahl(ResultGroup.Keydata.E300KeyData.AverageSpeedForwardEngaged, dblTemp);

        //Geblockter Retarderbremspunkt
        dblTemp = NewObject.Keydata.E300KeyData.BlockedBrakePoint.RawValue- OldObject.Keydata.E300KeyData.BlockedBrakePoint.RawValue;
        // The blocked brake point is treated as a counter and is subtracted directly.
        ResultGroup.Keydata.E300KeyData.BlockedBrakePoint = CalculateDIWA5DifferenceKennzahl(ResultGroup.Keydata.E300KeyData.BlockedBrakePoint, dblTemp); 

        //Gesamt Kraftstoffverbrauch
        dblTemp = NewObject.Keydata.E300KeyData.TotalFuelConsumption.RawValue- OldObject.Keydata.E300KeyData.TotalFuelConsumption.RawValue;
        // Total fuel consumption is cumulative, so the difference is the amount used during the
        // interval.
        ResultGroup.Keydata.E300KeyData.TotalFuelConsumption = CalculateDIWA5DifferenceKennzahl(ResultGroup.Keydata.E300KeyData.TotalFuelConsumption, dblTemp);

        // Both flags are set only after every figure above has been computed. Because an exception
        // skips this line, a partly filled result is never marked valid here.
        ResultGroup.Keydata.E300KeyData.DataIsValid = true;
        ResultGroup.Keydata.DataIsValid = true;
      }
      // When the validity checks fail, this is a fresh RIOobject with nothing set, and the E300
      // flag read by CalculateDifferences keeps its default.
      return ResultGroup;
    }
    #endregion
  }
}
