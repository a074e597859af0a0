/*
 * Reads internal information entries from an XML file whose path comes from FileNameMapping and
 * filters them by project type, number ranges and event codes. The parameterless InternInfoManager
 * constructor loads every child element of the root "Informations" element and turns each into an
 * InternInformation; if the file does not exist the list stays empty. The filter methods walk that
 * list and return new lists without changing it. InternInformation reads one "Info" element by
 * child position and supplies the range, project and code checks the manager relies on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml;
using VALLAREX.BasicApplicationLayer.IO;
using VALLAREX.BasicApplicationLayer.Converter;
using VALLAREX.DiagnosticLayer.Defines;


namespace VALLAREX.DiagnosticLayer.InternInfo
{
    public class InternInfoManager
    {


        private List<InternInformation> infoList;
        private System.Xml.XmlDocument xmlDoc;

        public InternInfoManager()
        {
            string path = FileNameMapping.Instance.FilenameInternInformation;
            if (File.Exists(path))
            {
                this.xmlDoc = new XmlDocument();
                this.xmlDoc.Load(path);
                XmlNodeList rootNodes = xmlDoc.SelectNodes("Informations/*");
                ConvertList(rootNodes);
            }
            else
            {
                this.infoList = new List<InternInformation>();
            }
        }

        /// <summary>
        /// The list is kept by reference, not copied, and must not be null, because every filter
        /// method iterates it.
        /// </summary>
        public InternInfoManager(List<InternInformation> list)
        {
            this.infoList = list;
        }


        public List<InternInformation> InfoList
        {
            get { return infoList; }

        }

        /// <summary>
        /// Elements not named "Info" still get an entry, with default values: ShowInOV false, no
        /// projects and no codes, so none of the filter methods ever return them.
        /// </summary>
        private void ConvertList(XmlNodeList nodes)
        {
            this.infoList = new List<InternInformation>();

            InternInformation temp;

            foreach(XmlElement node in nodes)
            {
                temp = new InternInformation(node);
                this.infoList.Add(temp);
            }
        }


        /// <summary>
        /// DIWA_5H is mapped to DIWA_5 before matching, so entries listing project "5" serve both.
        /// An entry is returned only if ShowInOV is set and IncludesNumberAndTrans accepts the
        /// number for that project.
        /// </summary>
        public List<InternInformation> GetRelevantInfos(int transNumber, ProjectTyp diwa)
        {
            if (diwa == ProjectTyp.DIWA_5H) { diwa = ProjectTyp.DIWA_5; }
            List<InternInformation> retList = new List<InternInformation>();

            foreach (InternInformation i in infoList)
            {
                if (i.ShowInOV && i.IncludesNumberAndTrans(transNumber, diwa))
                    retList.Add(i);
            }

            return retList;
        }

        /// <summary>
        /// Uses the same DIWA_5H to DIWA_5 mapping, but ignores ShowInOV and the number ranges.
        /// </summary>
        public List<InternInformation> GetInfosForProject(ProjectTyp diwa)
        {
            if (diwa == ProjectTyp.DIWA_5H) { diwa = ProjectTyp.DIWA_5; }
            List<InternInformation> retList = new List<InternInformation>();
            foreach (InternInformation i in infoList)
            {
                if (i.ProjectList.Contains(diwa))
                    retList.Add(i);
            }
            return retList;
        }

        /// <summary>
        /// No project or ShowInOV check here: an entry matches if it lists the event code and
        /// either of its ranges contains the number.
        /// </summary>
        public List<InternInformation> GetInfosForDTC(int EventCode, int transNr)
        {
            List<InternInformation> retList = new List<InternInformation>();

            foreach (InternInformation i in infoList)
            {
                if (i.ContainsDTC(EventCode) && i.IncludesNumber(transNr))
                {
                    retList.Add(i);
                }
            }
            return retList;
        }
    }

    public class InternInformation: IEquatable<InternInformation>
    {
        public string Name { get; }
        public bool ShowInOV { get; }
        public string DescDE { get; }
        public string DescEN { get; }

        public int NewFrom { get; }
        public int NewTo { get; }
        public int TFrom { get; }
        public int TTo { get; }

        public List<ProjectTyp> ProjectList { get; }

        public List<int> DTCs { get; } = new List<int>();

        public InternInformation(XmlElement node) : this()
        {
            // Child 7 is read below, so an element needs at least eight children; any other
            // element keeps the empty defaults.
            if (node.Name == "Info" && node.ChildNodes.Count >= 8)
            {
                // The name comes from the element's first attribute, whatever that attribute is
                // called.
                this.Name = node.Attributes[0].Value;

                this.DescDE = node.ChildNodes[0].ChildNodes[0].Value;
                this.DescEN = node.ChildNodes[1].ChildNodes[0].Value;
                this.NewFrom = Convert.ToInt32(node.ChildNodes[2].ChildNodes[0].Value);
                this.NewTo = Convert.ToInt32(node.ChildNodes[3].ChildNodes[0].Value);
                this.TFrom = Convert.ToInt32(node.ChildNodes[4].ChildNodes[0].Value);
                this.TTo = Convert.ToInt32(node.ChildNodes[5].ChildNodes[0].Value);
                this.ProjectList = new List<ProjectTyp>();
                // Child 6 holds semicolon-separated project tokens, for example "5;3E" gives
                // DIWA_5 and DIWA_3; an unknown token adds NONE.
                string list = node.ChildNodes[6].ChildNodes[0].Value;
                string[] elements = list.Split(';');
                foreach (string e in elements)
                {
                    ProjectTyp typ = GetProjectType(e);
                    this.ProjectList.Add(typ);
                }

                // Any nonzero value turns ShowInOV on; a non-numeric value throws from
                // Convert.ToInt32.
                int show = Convert.ToInt32(node.ChildNodes[7].ChildNodes[0].Value);
                if (show == 0)
                {
                    this.ShowInOV = false;
                }
                else this.ShowInOV = true;

                // An optional ninth child holds semicolon-separated hex event codes; empty pieces,
                // such as the one after a trailing ";", are skipped.
                if (node.ChildNodes.Count > 8)
                {
                    String dtcString = node.ChildNodes[8].ChildNodes[0].Value;
                    string[] elem = dtcString.Split(';');

                    foreach (String einzel in elem)
                    {
                        if (einzel.Length > 0)
                        {
                            DTCs.Add(Converter.strHex2Int32(einzel, Endian.big));
                        }
                    }
                }
                else
                {
                    this.DTCs = new List<int>();
                }



            }
        }


        public InternInformation(string name, string descDE, string descEN, int newFrom, int newTo, int tFrom, int tTo, List<ProjectTyp> types, List<int> dtcValues)
        {
            this.Name = name;
            this.DescDE = descDE;
            this.DescEN = descEN;
            this.NewFrom = newFrom;
            this.NewTo = newTo;
            this.TFrom = tFrom;
            this.TTo = tTo;
            this.ProjectList = types;
            this.DTCs = dtcValues;
        }

        /// <summary>
        /// Gives empty strings, zero bounds and an empty project list; ShowInOV stays false and
        /// DTCs comes from its initializer.
        /// </summary>
        public InternInformation()
        {
            this.DescEN = this.DescDE = this.Name = "";
            this.TTo = this.TFrom = this.NewTo = this.NewFrom = 0;
            this.ProjectList = new List<ProjectTyp>();
        }


        /// <summary>
        /// Compares the name, both descriptions and the four bounds, and treats the project lists
        /// as sets, so order and repeats are ignored: [DIWA_5, DIWA_3] equals [DIWA_3, DIWA_5,
        /// DIWA_5]. DTCs and ShowInOV are not compared.
        /// </summary>
        public bool Equals(InternInformation other)
        {
            if (this.Name == other.Name && this.DescDE == other.DescDE && this.DescEN == other.DescEN &&
                this.NewFrom == other.NewFrom && this.NewTo == other.NewTo && this.TFrom == other.TFrom && this.TTo == other.TTo)
            {
                foreach (ProjectTyp pt in this.ProjectList)
                {
                    if (!other.ProjectList.Contains(pt))
                    {
                        return false;
                    }
                }
                foreach (ProjectTyp pt in other.ProjectList)
                {
                    if (!this.ProjectList.Contains(pt))
                    {
                        return false;
                    }
                }
                return true;
            }
            else return false;
        }


        /// <summary>
        /// Both ranges are inclusive, and a range whose bounds are equal is ignored, so the default
        /// 0..0 never matches. Example: NewFrom 100, NewTo 200, TFrom and TTo 0; 150 and 200 match,
        /// 0 does not.
        /// </summary>
        public bool IncludesNumber(int transNr)
        {
            if (transNr >= this.NewFrom && transNr <= this.NewTo && this.NewFrom != this.NewTo) return true;
            else if (transNr >= this.TFrom && transNr <= this.TTo && this.TFrom != this.TTo) return true;
            else return false;
        }

        /// <summary>
        /// Same range test as IncludesNumber, applied only when ProjectList contains the given
        /// project.
        /// </summary>
        public bool IncludesNumberAndTrans(int transNr, ProjectTyp diwa)
        {
            if (this.ProjectList.Contains(diwa))
            {
                if (transNr >= this.NewFrom && transNr <= this.NewTo && this.NewFrom != this.NewTo) return true;
                else if (transNr >= this.TFrom && transNr <= this.TTo && this.TFrom != this.TTo) return true;
                else return false;
            }
            else return false;
        }

        public bool ContainsDTC(int eventCode)
        {
            foreach (int val in this.DTCs)
            {
                if (val == eventCode) { return true; }
            }
            return false;
        }

        /// <summary>
        /// Tokens are matched exactly and case-sensitively, so " 5" with a space gives NONE.
        /// </summary>
        private ProjectTyp GetProjectType(string diwa)
        {
            switch (diwa)
            {
                case "5":
                    return ProjectTyp.DIWA_5;
                case "6":
                    return ProjectTyp.DIWA_6;
                case "3E":
                    return ProjectTyp.DIWA_3;
                default:
                    return ProjectTyp.NONE;
            }
        }


    }





}
