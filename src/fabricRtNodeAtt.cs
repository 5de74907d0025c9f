namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Xml;

    /// <summary>
    /// fabric_rt_node_att class
    /// </summary>
    public class FabricRtNodeAtt : ManagedObject {
        /// <summary>
        /// Creates a detached record with no parent link; tDn stays null until LoadFromXml fills
        /// it, so MakeRn yields "rtfvNodeAtt-[]" before that.
        /// </summary>
        public FabricRtNodeAtt() : base() {}

        /// <summary>
        /// Links both ways: this object records its parent, and the parent lists this object among
        /// its children. Drop either call and navigation works in only one direction.
        /// </summary>
        public FabricRtNodeAtt(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Also sets tDn, the naming property, so MakeRn is usable at once. For example, tDn "x"
        /// gives rn "rtfvNodeAtt-[x]".
        /// </summary>
        public FabricRtNodeAtt(ManagedObject pMo, string tDn) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }


        /// <summary>
        /// Sets every bit of FLD_MASK0 at once; no single field is ever marked on its own.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        private const uint FLD_MASK0 = 0x000f;

        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        /// <summary>
        /// Must match the privilege list in Meta below. The two arrays are declared separately and
        /// nothing keeps them in step.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" , "fabric-equipment" };
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Child Action
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }

        /// <summary>
        /// LcOwn
        /// Input Validation String: defaultValue|implicit|local|policy|replica|resolveOnBehalf
        /// </summary>
        public string LcOwn { get { return this.lcOwn; } }

        /// <summary>
        /// ModTs
        /// Input Validation String: ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?|defaultValue|never
        /// </summary>
        public string ModTs { get { return this.modTs; } }

        /// <summary>
        /// T class
        /// Input Validation String: defaultValue|fvAEPg|unspecified
        /// </summary>
        public string TCl { get { return this.tCl; } }

        /// <summary>
        /// Dn
        /// Input Validation String: 0-4294967295
        /// </summary>
        public string TDn { get { return this.tDn; } }

        /// <summary>
        /// Appends to the child list only and does not set the child's parent, unlike the
        /// parent-taking constructors.
        /// </summary>
        public void AddChild(ManagedObject mo) { this.child.Add(mo); }

        // write mo as XML
        // localName: The tag name to be used for this MO.
        // option: mask for the dirty attribute check.
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "fabricRtNodeAtt", option);
        }

        // write mo as XML to the class tag.
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, a record that is not dirty writes nothing at all, not even an empty
            // element.
            if ( option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);

            // Every attribute is written only for All. Under Dirty, a dirty record emits a bare
            // element plus whatever its children write.
            if ( option == WriteXmlOption.All ) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ( option == WriteXmlOption.All ) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ( option == WriteXmlOption.All ) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if ( option == WriteXmlOption.All ) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ( option == WriteXmlOption.All ) {
                // When rn is null or empty, it is taken from dn by dropping everything up to the
                // last slash. For example, dn "a/b/c" gives rn "c". If dn is also empty, rn is
                // written as is.
                w.WriteAttributeString("rn", ( string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if ( option == WriteXmlOption.All ) {
                w.WriteAttributeString("status", this.status);
            }
            if ( option == WriteXmlOption.All ) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if ( option == WriteXmlOption.All ) {
                w.WriteAttributeString("tDn", this.tDn);
            }

            // Children go inside this element, so this call must stay between the start and end
            // element calls.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving onto the attributes. Once the reader sits on an attribute node,
            // IsEmptyElement no longer describes this element.
            bool isEmpty = r.IsEmptyElement;

            this.SetHandle(Acihandle);
            // Attributes are read in document order. The rn fallback below only sees dn if the dn
            // attribute came first.
            while(r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "rn":
                        // Same fallback as in WriteXml: an empty rn is taken from the text after
                        // the last slash of dn, if dn has already been read.
                        this.rn = ( string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                    // Unknown attributes go to xtraProperty under the name with its first letter
                    // upper-cased, so attributes from other schema releases are kept, not lost.
                    default:
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    // An exception while storing a known attribute sends it to xtraProperty
                    // instead, so one bad attribute does not stop the others loading.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children and no end tag. Reading further would consume
            // the next sibling's nodes.
            if (isEmpty) return;
            while (r.Read()) {
                // Each child reads up to its own end tag, so the first EndElement met here is this
                // element's own close.
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The concrete type comes from the element name through ClassFactory; the cast
                // assumes every element maps to an AciBase.
                AciBase ch = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Must agree with the naming pattern "rtfvNodeAtt-{[TDn]}" in Meta. The square brackets
        /// are literal characters in the rn.
        /// </summary>
        public override string MakeRn() {
            return string.Format("rtfvNodeAtt-[{0}]", this.tDn);
        }

        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// Every property shares the same minimum version, and all but Status are read-only from
        /// the client side.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", // JSON name for this property
            typeof(string), // data type for this property
            _VersionMeta.Version102j, // minimum version number where this property applies
            AciPropertyMeta.AccessType.ReadOnly, // access type for this property
            0, 256, // min and max lengths, or null if not applicable
            null, // regular expression pattern, or null if not applicable
            new string[] {}, // the allowable named values, or empty array if none
            new string[] {"0-4294967295"} // the allowable numeric ranges, or empty array if none
        );

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", // JSON name for this property
            typeof(string), // data type for this property
            _VersionMeta.Version102j, // minimum version number where this property applies
            AciPropertyMeta.AccessType.ReadOnly, // access type for this property
            null, null, // min and max lengths, or null if not applicable
            null, // regular expression pattern, or null if not applicable
            new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, // the allowable named values, or empty array if none
            new string[] {"0-4294967295"} // the allowable numeric ranges, or empty array if none
        );

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", // JSON name for this property
            typeof(string), // data type for this property
            _VersionMeta.Version102j, // minimum version number where this property applies
            AciPropertyMeta.AccessType.ReadOnly, // access type for this property
            null, null, // min and max lengths, or null if not applicable
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", // regular expression pattern, or null if not applicable
            new string[] {"defaultValue", "never"}, // the allowable named values, or empty array if none
            new string[] {"0-4294967295"} // the allowable numeric ranges, or empty array if none
        );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", // JSON name for this property
            typeof(string), // data type for this property
            _VersionMeta.Version102j, // minimum version number where this property applies
            AciPropertyMeta.AccessType.ReadOnly, // access type for this property
            0, 256, // min and max lengths, or null if not applicable
            null, // regular expression pattern, or null if not applicable
            new string[] {}, // the allowable named values, or empty array if none
            new string[] {"0-4294967295"} // the allowable numeric ranges, or empty array if none
        );

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", // JSON name for this property
            typeof(string), // data type for this property
            _VersionMeta.Version102j, // minimum version number where this property applies
            AciPropertyMeta.AccessType.ReadWrite, // access type for this property
            null, null, // min and max lengths, or null if not applicable
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", // regular expression pattern, or null if not applicable
            new string[] {}, // the allowable named values, or empty array if none
            new string[] {"0-4294967295"} // the allowable numeric ranges, or empty array if none
        );

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", // JSON name for this property
            typeof(string), // data type for this property
            _VersionMeta.Version102j, // minimum version number where this property applies
            AciPropertyMeta.AccessType.ReadOnly, // access type for this property
            null, null, // min and max lengths, or null if not applicable
            null, // regular expression pattern, or null if not applicable
            new string[] {"defaultValue", "fvAEPg", "unspecified"}, // the allowable named values, or empty array if none
            new string[] {"0-4294967295"} // the allowable numeric ranges, or empty array if none
        );

        /// <summary>
        /// TDn has Naming access: it is the only property that enters the rn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", // JSON name for this property
            typeof(string), // data type for this property
            _VersionMeta.Version102j, // minimum version number where this property applies
            AciPropertyMeta.AccessType.Naming, // access type for this property
            0, 256, // min and max lengths, or null if not applicable
            null, // regular expression pattern, or null if not applicable
            new string[] {}, // the allowable named values, or empty array if none
            new string[] {"0-4294967295"} // the allowable numeric ranges, or empty array if none
        );

        /// <summary>
        /// OutputOnly: instances come from the controller and are read, not built for upload. The
        /// empty containment-format list means no parent format is declared here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRtNodeAtt", "fabricRtNodeAtt", "rtfvNodeAtt-{[TDn]}",
            _VersionMeta.Version102j, // minimum version number where this class applies
            AciMoMeta.AccessType.OutputOnly,
            new string[] {   }, // possible formats in which this object may be contained
            new string[] {"admin", "fabric-equipment"}, // access privileges required for this class
            new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta } // properties for this class
        );

    }
}
