/*
 * Reads and writes one managed object whose tCl meta allows fvCtxDef or unspecified, holding its
 * attributes as strings. LoadFromXml copies each known attribute into a field and files any other
 * attribute in xtraProperty. It then builds each nested element through ClassFactory and loads it
 * with the same reader and handle. WriteXml emits the same attributes and hands nested objects to
 * childWriteXml. The static AciPropertyMeta fields describe each attribute and are gathered into
 * Meta. When rn is empty, both reading and writing derive it from dn by cutting everything up to
 * the last slash that lies outside square brackets.
 */
using System;

namespace Calranex.Aci
{
    /// <summary>
    /// All attribute fields here are strings with getters only, and inside this class LoadFromXml
    /// is their only writer; dn, rn and status are inherited from ManagedObject.
    /// </summary>
    public class SpanRsSrcToCtxDef : ManagedObject
    {
        /// <summary>
        /// Holds the same two privilege names as the privilege array inside Meta, but as a separate
        /// public array, so changing one leaves the other as it was.
        /// </summary>
        public static string[] AccessPrivilege =
        {
            "admin",

            "tenant-protocol-l2" };

        /// <summary>
        /// Sets no parent and leaves every declared field null until LoadFromXml fills it.
        /// </summary>
        public SpanRsSrcToCtxDef()
        {
        }

        /// <summary>
        /// Links both ways by setting pMo as parent and then registering this object with pMo; pMo
        /// must not be null, because the second call dereferences it.
        /// </summary>
        public SpanRsSrcToCtxDef(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces dirtyMask0 with FLD_MASK0 as a whole rather than adding bits, so any earlier
        /// mask value is lost.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Appends to the inherited child list without setting a parent link, unlike the
        /// constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        private string childAction;
        /// <summary>
        /// Unlike the other getters, this one is protected internal rather than public.
        /// </summary>
        protected internal string ChildAction
        {
            get { return this.childAction; }
        }

        private string forceResolve;
        public string ForceResolve
        {
            get { return this.forceResolve; }
        }

        private string lcOwn;
        public string LcOwn
        {
            get { return this.lcOwn; }
        }

        private string modTs;
        public string ModTs
        {
            get { return this.modTs; }
        }

        private string monPolDn;
        public string MonPolDn
        {
            get { return this.monPolDn; }
        }

        private string rType;
        public string RType
        {
            get { return this.rType; }
        }

        private string state;
        public string State
        {
            get { return this.state; }
        }

        private string stateQual;
        public string StateQual
        {
            get { return this.stateQual; }
        }

        private string tCl;
        public string TCl
        {
            get { return this.tCl; }
        }

        private string tDn;
        public string TDn
        {
            get { return this.tDn; }
        }

        private string tType;
        public string TType
        {
            get { return this.tType; }
        }
        #region Get/Set

        /// <summary>
        /// Dn, MonPolDn, Rn and TDn share the pair 0 and 256 after the access type and an empty
        /// list of allowed words; every other meta here passes null for that pair.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta
            ("Dn",
            "dn",
            typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[]
            {
},
            new string[]
            {
"0-4294967295"});

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta
            ("ForceResolve",
            "forceResolve",
            typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[]
            {
"defaultValue",
"false",
"no",
"true",
"yes"},
            new string[]
            {
"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta
            ("LcOwn",
            "lcOwn",
            typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[]
            {
"defaultValue",
"implicit",
"local",
"policy",
"replica",
"resolveOnBehalf"},
            new string[]
            {
"0-4294967295"});

        /// <summary>
        /// The pattern asks for a four-digit year, month, day, a T, hours, minutes and seconds,
        /// then an optional three-digit fraction and an optional offset written with a plus sign;
        /// "never" is among the listed words.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta
            ("ModTs",
            "modTs",
            typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[]
            {
"defaultValue",
"never"},
            new string[]
            {
"0-4294967295"});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta
            ("MonPolDn",
            "monPolDn",
            typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[]
            {
},
            new string[]
            {
"0-4294967295"});

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta
            ("RType",
            "rType",
            typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[]
            {
"defaultValue",
"local",
"mo",
"service"},
            new string[]
            {
"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta
            ("Rn",
            "rn",
            typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[]
            {
},
            new string[]
            {
"0-4294967295"});

        /// <summary>
        /// The listed words are the only fixed values this meta names for state; stateQual below is
        /// described separately.
        /// </summary>
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta
            ("State",
            "state",
            typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[]
            {
"defaultValue",
"formed",
"invalid-target",
"missing-target",
"unformed"},
            new string[]
            {
"0-4294967295"});

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta
            ("StateQual",
            "stateQual",
            typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[]
            {
"default-target",
"defaultValue",
"mismatch-target",
"none"},
            new string[]
            {
"0-4294967295"});

        /// <summary>
        /// Accepts up to three comma-joined words from created, modified and deleted:
        /// "created,modified" matches as one comma group plus a final word, and because every part
        /// is optional the empty string matches too.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta
            ("Status",
            "status",
            typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[]
            {
},
            new string[]
            {
"0-4294967295"});

        /// <summary>
        /// fvCtxDef is the only class name listed, besides defaultValue and unspecified.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta
            ("TCl",
            "tCl",
            typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[]
            {
"defaultValue",
"fvCtxDef",
"unspecified"},
            new string[]
            {
"0-4294967295"});

        /// <summary>
        /// TDnMeta and StatusMeta are the only ReadWrite metas here, though the class gives tDn a
        /// getter only.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta
            ("TDn",
            "tDn",
            typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            0,
            256,
            null,
            new string[]
            {
},
            new string[]
            {
"0-4294967295"});

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta
            ("TType",
            "tType",
            typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[]
            {
"all",
"defaultValue",
"mo",
"name"},
            new string[]
            {
"0-4294967295"});

        /// <summary>
        /// Its second string equals the element name that WriteXml uses by default; it lists three
        /// nested class names, the privileges and 13 property metas, while childAction appears in
        /// propertyIndex and in the written XML but has no meta here.
        /// </summary>
        public static readonly AciMoMeta Meta =
            new AciMoMeta
            (
            "SpanRsSrcToCtxDef",
            "spanRsSrcToCtxDef",
            "rssrcToCtxDef",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[]
            {
"FaultCounts",
"FaultInst",
"HealthInst"},
            new string[]
            {
"admin",

"tenant-protocol-l2"},
            new AciPropertyMeta[]
            {
DnMeta, 
ForceResolveMeta, 
LcOwnMeta, 
ModTsMeta, 
MonPolDnMeta, 
RTypeMeta, 
RnMeta, 
StateMeta, 
StateQualMeta, 
StatusMeta, 
TClMeta, 
TDnMeta, 
TTypeMeta});

        #endregion /Get/Set

        /// <summary>
        /// The low four bits are set; MarkDirty is the only code here that uses this value.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0xf;

        /// <summary>
        /// Maps 14 XML attribute names to indices from 1 to 15; no name maps to 3.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, int> propertyIndex = new System.Collections.Generic.Dictionary<string, int>
        {
            { "childAction", 1 },
            { "dn", 2 },
            { "forceResolve", 4 },
            { "lcOwn", 5 },
            { "modTs", 6 },
            { "monPolDn", 7 },
            { "rType", 8 },
            { "rn", 9 },
            { "state", 10 },
            { "stateQual", 11 },
            { "status", 12 },
            { "tCl", 13 },
            { "tDn", 14 },
            { "tType", 15 },
        };

        /// <summary>
        /// Note: This method is for internal use only, user is not supposed to call this
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Supplies the element name matching Meta's second string, so written XML names the
            // element the way Meta does.
            WriteXml(w, "spanRsSrcToCtxDef", option);
        }


        /// <summary>
        /// Note: This method is for internal use only, user is not supposed to call this
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, an object that is not dirty writes nothing, not even its nested objects,
            // because this return comes before childWriteXml.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            // Each attribute below is written only for All; for any other option that gets this
            // far, the element has no attributes and childWriteXml supplies all its content.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("forceResolve", this.forceResolve);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("monPolDn", this.monPolDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rType", this.rType);
            // When rn is empty but dn is set, the pattern greedily takes the longest prefix that
            // ends in a slash with every [ closed by a ], and deletes it. For dn
            // "top/x-[p/q]/leaf", the slash inside the brackets cannot end the prefix, so "leaf"
            // is written. The rn field itself stays unchanged.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("state", this.state);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("stateQual", this.stateQual);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", this.tCl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", this.tDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tType", this.tType);

            // Nested objects go after all attributes, since XmlWriter takes attributes only before
            // element content; the end tag then closes this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }


        /// <summary>
        /// Note: This method is for internal use only, user is not supposed to call this
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Read before MoveToNextAttribute, because once the reader sits on an attribute,
            // IsEmptyElement no longer reports on the element.
            bool empty = r.IsEmptyElement;
            // The same handle, null by default, is later passed to every nested object loaded
            // below.
            SetHandle(Acihandle);

            // Takes attributes in document order; an exception inside the switch is caught for
            // that attribute alone, so the remaining attributes are still read.
            while (r.MoveToNextAttribute())
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "forceResolve":
                            this.forceResolve = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "rType":
                            this.rType = r.Value;
                            break;
                        case "rn":
                            // Uses whatever dn holds at this point, so an empty rn is filled only
                            // if dn came earlier among the attributes. If Regex.Replace throws,
                            // the catch block files the value as Rn in xtraProperty instead.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "state":
                            this.state = r.Value;
                            break;
                        case "stateQual":
                            this.stateQual = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "tCl":
                            this.tCl = r.Value;
                            break;
                        case "tDn":
                            this.tDn = r.Value;
                            break;
                        case "tType":
                            this.tType = r.Value;
                            break;
                        default:
                            // An unknown attribute is kept under its name with the first letter
                            // made upper case.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Runs when anything in the try throws, including the Add in the default case;
                    // the value is stored under the upper-cased name through the indexer instead
                    // of the error propagating.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            // A self-closing element has no content or end tag, so reading on would pull the
            // following sibling or the parent's end tag into this object.
            if (empty) return;
            while (r.Read())
            {
                // This end tag is this element's own, provided each nested LoadFromXml stops on
                // its own end tag as this one does.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;

                // The element name alone picks the class to create, and the object joins the child
                // list before its own attributes and content are read.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Returns the literal "None" whatever dn or parent the object has; string.Format with no
        /// arguments returns its format text unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
    }

}
