/*
 * Represents one fan as a managed object that is filled from XML and written back to XML. Static
 * AciPropertyMeta fields describe each attribute, and Meta gathers them together with the class
 * name, the rn pattern, the allowed child classes and the privileges. LoadFromXml copies
 * recognised attributes into private fields and sends unknown or unparsable ones to xtraProperty.
 * It then creates a child object through ClassFactory for every nested element. WriteXml walks the
 * same attributes and children the other way, and the private fields have only getters, so loading
 * is the one path that sets them.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;


namespace Calranex.Aci
{
    public class EqptFan : ManagedObject
    {
        #region ACCESS
        /// <summary>
        /// Holds the same three privilege names that are passed to Meta as its privilege list; the
        /// two arrays are separate, so editing one leaves the other unchanged.
        /// </summary>
        public static string[] AccessPrivilege = {
				"access-equipment",
				"admin",
				"fabric-equipment",
				};

        #endregion

        #region PROPERTIES METAINFO
        /// <summary>
        /// The pattern allows 0 to 128 characters drawn from letters, digits, space and the listed
        /// punctuation; Descr and Status are the only ReadWrite entries here, yet this class
        /// exposes no setter for either.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta
            (
                "Descr",
                "descr",  // JSON & XML
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadWrite,
                null,
                null,
                "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}",
                new string[] { },
                new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Dir carries no pattern; its permitted values are the four listed names.
        /// </summary>
        public static readonly AciPropertyMeta DirMeta = new AciPropertyMeta
            (
                "Dir",
                "dir",  // JSON & XML
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,  // regex
                new string[] {
					"back2front",
					"defaultValue",
					"front2back",
					"unknown",
					}, // values
                new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Dn, Rn and MonPolDn pass the bound pair 0u/256u, while Model, Rev and Vendor pass
        /// 0u/512u.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta
            (
                "Dn",
                "dn",  // JSON & XML
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                0u,
                256u,
                null,
                new string[] { },
                new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Id is the naming property, typed uint with range 1-10; it fills the {id} slot of Meta's
        /// rn pattern and of MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta
            (
                "Id",
                "id",  // JSON & XML
                typeof(uint),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.Naming,
                null,
                null,
                null,  // regex
                new string[] { },
                new string[] { "1-10" }
            );

        /// <summary>
        /// The pattern takes a four-digit year, a two-digit month and day, a literal T, hours
        /// 00-23, minutes and seconds, an optional three-digit fraction and an optional +hh:mm
        /// offset; "not-applicable" is listed as an extra value.
        /// </summary>
        public static readonly AciPropertyMeta MfgTmMeta = new AciPropertyMeta
            (
                "MfgTm",
                "mfgTm",  // JSON & XML
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  // regex
                new string[] {
					"defaultValue",
					"not-applicable",
					}, // values
                new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Uses the same timestamp pattern as MfgTm, with "never" as the extra value instead of
        /// "not-applicable".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta
            (
                "ModTs",
                "modTs",  // JSON & XML
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  // regex
                new string[] {
					"defaultValue",
					"never",
					}, // values
                new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta ModelMeta = new AciPropertyMeta
            (
                "Model",
                "model",  // JSON & XML
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                0u,
                512u,
                null,
                new string[] { },
                new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta
            (
                "MonPolDn",
                "monPolDn",  // JSON & XML
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                0u,
                256u,
                null,
                new string[] { },
                new string[] { "0-4294967295" }
            );

        /// <summary>
        /// The listed names are the operational states this property may hold; there is no pattern.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta
            (
                "OperSt",
                "operSt",  // JSON & XML
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,  // regex
                new string[] {
					"absent",
					"defaultValue",
					"fail",
					"mismatch",
					"ok",
					"shut",
					"unknown",
					}, // values
                new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta RevMeta = new AciPropertyMeta
            (
                "Rev",
                "rev",  // JSON & XML
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                0u,
                512u,
                null,
                new string[] { },
                new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta
            (
                "Rn",
                "rn",  // JSON & XML
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                0u,
                256u,
                null,
                new string[] { },
                new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Unlike Model, Rev and Vendor, Ser passes null for both bounds.
        /// </summary>
        public static readonly AciPropertyMeta SerMeta = new AciPropertyMeta
            (
                "Ser",
                "ser",  // JSON & XML
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,  // regex
                new string[] { },
                new string[] { "0-4294967295" }
            );

        /// <summary>
        /// The pattern accepts up to three of created, modified and deleted joined by commas, for
        /// example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta
            (
                "Status",
                "status",  // JSON & XML
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadWrite,
                null,
                null,
                @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",  // regex
                new string[] { }, // values
                new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta VendorMeta = new AciPropertyMeta
            (
                "Vendor",
                "vendor",  // JSON & XML
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                0u,
                512u,
                null,
                new string[] { },
                new string[] { "0-4294967295" }
            );


        #endregion

        #region CLASS METAINFO
        /// <summary>
        /// "eqptFan" is the element name the one-argument WriteXml writes, and "fan-{id}" agrees
        /// with MakeRn. LoadFromXml never consults the child list and adds whatever ClassFactory
        /// returns. The property array is numbered 1 to 14 in alphabetical order, and childAction
        /// has no entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta
            (
                 "EqptFan",                        // Model Class Name
                 "eqptFan",                        // Model Class name in URL
                 "fan-{id}",                       // DN for the objects of this class
                 _VersionMeta.Version102j,          // Version introduced
                 AciMoMeta.AccessType.OutputOnly,   // Read-Write access is allowed or not
                 new string[] {                     // Allowed Contained children
					"EqptFanStats15min",
					"EqptFanStats1d",
					"EqptFanStats1h",
					"EqptFanStats1mo",
					"EqptFanStats1qtr",
					"EqptFanStats1w",
					"EqptFanStats1year",
					"EqptFanStats5min",
					"EqptFanStatsHist15min",
					"EqptFanStatsHist1d",
					"EqptFanStatsHist1h",
					"EqptFanStatsHist1mo",
					"EqptFanStatsHist1qtr",
					"EqptFanStatsHist1w",
					"EqptFanStatsHist1year",
					"EqptFanStatsHist5min",
					"FaultCounts",
					"FaultInst",
					"HealthInst",
					},
                new string[] {                     // Access Privilege required by managed object of this class
					"access-equipment",
					"admin",
					"fabric-equipment",
					},
                new AciPropertyMeta[] {            // Properties of managed object belonging to this class
					// 1
					DescrMeta,
					// 2
					DirMeta,
					// 3
					DnMeta,
					// 4
					IdMeta,
					// 5
					MfgTmMeta,
					// 6
					ModTsMeta,
					// 7
					ModelMeta,
					// 8
					MonPolDnMeta,
					// 9
					OperStMeta,
					// 10
					RevMeta,
					// 11
					RnMeta,
					// 12
					SerMeta,
					// 13
					StatusMeta,
					// 14
					VendorMeta,
					}
            );
        /// <summary>
        /// Set only from the childAction XML attribute and read through the protected internal
        /// ChildAction getter.
        /// </summary>
        private string childAction;
        private string descr;
        private string dir;
        private uint id;
        private string mfgTm;
        private string modTs;
        private string model;
        private string monPolDn;
        private string operSt;
        private string rev;
        private string ser;
        private string vendor;
        /// <summary>
        /// Has the four low bits set; MarkDirty copies it into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000Fu;


        #endregion

        #region CONSTRUCTOR
        public EqptFan()
        {
        }

        /// <summary>
        /// Sets the parent before registering with it, so the object already points at pMo when
        /// pMo.AddManagedObject receives it.
        /// </summary>
        public EqptFan(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        #endregion


        #region METHODS

        #region DIRTY

        /// <summary>
        /// Assigns rather than OR-ing, so any earlier bits in dirtyMask0 are replaced by FLD_MASK0;
        /// WriteXml in Dirty mode checks IsDirty before writing anything.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }


        #endregion

        #region CHILD ACTION

        /// <summary>
        /// Read-only; the value comes only from LoadFromXml and stays null until a childAction
        /// attribute is read.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }


        #endregion
        /// <summary>
        /// Descr and the getters below it expose fields that only LoadFromXml assigns, so they stay
        /// null, or 0 for Id, on an instance that was never loaded.
        /// </summary>
        public string Descr
        {
            get { return descr; }
        }

        public string Dir
        {
            get { return dir; }
        }

        public uint Id
        {
            get { return id; }
        }

        public string MfgTm
        {
            get { return mfgTm; }
        }

        public string ModTs
        {
            get { return modTs; }
        }

        public string Model
        {
            get { return model; }
        }

        public string MonPolDn
        {
            get { return monPolDn; }
        }

        public string OperSt
        {
            get { return operSt; }
        }

        public string Rev
        {
            get { return rev; }
        }

        public string Ser
        {
            get { return ser; }
        }

        public string Vendor
        {
            get { return vendor; }
        }

        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not an AciBase; unlike
        /// the parent-taking constructor, this does not set the child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        #region WRITE XML

		/// <summary>
		/// Always uses the fixed element name "eqptFan" and passes the option through unchanged.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "eqptFan", option);
		}
        /// <summary>
        /// In Dirty mode a clean object writes nothing at all. A dirty one writes the element, but
        /// every attribute is guarded by All, so only children appear. Any option other than All or
        /// Dirty also yields an element with no attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("descr", descr);
			if (option == WriteXmlOption.All)
            w.WriteAttributeString("dir", dir);
			if (option == WriteXmlOption.All)
            w.WriteAttributeString("dn", dn);
			// XmlConvert formats with the invariant culture, which matches the XmlConvert.ToUInt32
			// parse in LoadFromXml; the default id 0 is written as "0".
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("id", XmlConvert.ToString(id));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("mfgTm", mfgTm);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("model", model);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("monPolDn", monPolDn);
			if (option == WriteXmlOption.All)
            w.WriteAttributeString("operSt", operSt);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("rev", rev);
			// When rn is empty, the regex strips everything up to the last slash that sits outside
			// square brackets. For example, "sys/ch/fan-2" gives "fan-2", while "uni/ap-[x/y]"
			// gives "ap-[x/y]" because the balancing group rejects the slash inside the brackets.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("ser", ser);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("status", status);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("vendor", vendor);

            // Children are written after all attributes and before the end tag, because an
            // XmlWriter accepts attributes only before element content.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on this object's start element; it reads the
        /// attributes, then the nested elements up to the matching end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop because IsEmptyElement reports false once the
            // reader has moved onto an attribute.
            bool empty = r.IsEmptyElement;

            SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;

                        case "descr":
                            descr = r.Value;
                            break;

                        case "dir":
                            dir = r.Value;
                            break;

                        case "dn":
                            dn = r.Value;
                            break;

                        case "id":
                            // A value such as "abc" or "4294967296" makes ToUInt32 throw; the
                            // catch below then keeps the raw text and leaves id unchanged.
                            id = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "mfgTm":
                            mfgTm = r.Value;
                            break;

                        case "modTs":
                            modTs = r.Value;
                            break;

                        case "model":
                            model = r.Value;
                            break;

                        case "monPolDn":
                            monPolDn = r.Value;
                            break;

                        case "operSt":
                            operSt = r.Value;
                            break;

                        case "rev":
                            rev = r.Value;
                            break;

                        case "rn":
                            // The rn value is derived only if dn was read earlier in the attribute
                            // order. With rn="" before dn="sys/fan-1", rn stays empty, although
                            // WriteXml derives it again on output.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "ser":
                            ser = r.Value;
                            break;

                        case "status":
                            status = r.Value;
                            break;

                        case "vendor":
                            vendor = r.Value;
                            break;

                        default:
                            // Unrecognised attributes are kept under a key produced by
                            // Utils.FirstCharUpper from the attribute name, so they are not lost
                            // on load.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Catches any failure in the switch, including a failed Add or a bad id, and
                    // stores the raw value through the indexer, which overwrites an existing entry
                    // instead of failing.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    continue;
                }
            }
            if (empty)
            {
                // An empty element has no content and no end tag, so reading on would consume the
                // parent's following siblings.
                return;
            }

            // Walks the direct content of this element: elements become children, while text,
            // comments and other node types are skipped.
            while (r.Read())
            {
                // end of XML object, break from the while loop
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    // This end tag is this element's own closing tag, provided that each child's
                    // LoadFromXml reads through its own end tag, as this method does.
                    break;
                }
                // only handle Element XML, other types are Comments, CDATA, etc
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The element name selects the class. The child is added before it loads, so
                // children keep document order, and the same handle is passed down.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }


        #endregion

        #region NAMING

        /// <summary>
        /// Formats the current id into the pattern, so id 3 gives "fan-3" and a never-loaded
        /// instance gives "fan-0".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("fan-{0}", id.ToString());
        }
        #endregion

        #region PATH FROM PARENT DN

        /// <summary>
        /// Returns the literal "None" whatever the object's state; string.Format with no arguments
        /// returns its format text unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }


        #endregion


        #endregion
    }
}
