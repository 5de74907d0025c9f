/*
 * Holds one serial ID EEPROM record and moves it to and from XML: description, vendor, model,
 * revision, serial, manufacture and modify times, two short thresholds and an id. LoadFromXml is
 * the only place the fields are set, since every property has only a getter. It reads the
 * element's attributes into the fields, stores unknown or unparsable ones in xtraProperty, then
 * creates and loads one child per nested element. WriteXml writes the fields back as attributes,
 * followed by the children. MakeRn rebuilds the relative name from id, and the static Meta block
 * lists each property's XML name, type, access kind and format pattern.
 */
namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    /// 
    /// Serial ID EEPROM contents information
    ///
    public class EqptSpSd : ManagedObject {
        private string childAction;
        private string descr;
        private uint id;
        private short majTh;
        private string mfgTm;
        private short minTh;
        private string modTs;
        private string model;
        private string rev;
        private string ser;
        private string vendor;

        /// <summary>
        /// MarkDirty copies this value into dirtyMask0; the literal has its four low bits set.
        /// </summary>
        private const uint FLD_MASK0 = 0b00001111u;

        private static Dictionary<string, int> propertyIndex;

        /// 
        /// Default constructor, should only be used by generated code.
        ///
        public EqptSpSd() : base() {
        }

        /// <summary>
        /// Sets the parent link first and only then registers this object with the parent; the
        /// parameterless constructor does neither, so such an object is unattached until a caller
        /// links it.
        /// </summary>
        public EqptSpSd(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites the whole dirtyMask0 with FLD_MASK0 instead of OR-ing bits in, so any bits
        /// outside the low four are cleared.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        public string Descr {
            get {
                return descr;
            }
        }

        /// <summary>
        /// The naming property: MakeRn and the "spsd-{id}" pattern in Meta both build the relative
        /// name from this value.
        /// </summary>
        public uint Id {
            get {
                return id;
            }
        }

        /// <summary>
        /// Parsed with XmlConvert.ToInt16, so it holds -32768 to 32767; an attribute such as
        /// "40000" throws in LoadFromXml and lands in xtraProperty, leaving this at its previous
        /// value.
        /// </summary>
        public short MajTh {
            get {
                return majTh;
            }
        }

        /// <summary>
        /// Kept as the raw attribute text with no parsing; MfgTmMeta describes its timestamp shape
        /// and the extra word "not-applicable".
        /// </summary>
        public string MfgTm {
            get {
                return mfgTm;
            }
        }

        public short MinTh {
            get {
                return minTh;
            }
        }

        public string ModTs {
            get {
                return modTs;
            }
        }

        public string Model {
            get {
                return model;
            }
        }

        public string Rev {
            get {
                return rev;
            }
        }

        public string Ser {
            get {
                return ser;
            }
        }

        public string Vendor {
            get {
                return vendor;
            }
        }

        /// <summary>
        /// Appends straight to the same child list that LoadFromXml fills; it does not call
        /// SetParentManagedObject on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        /// <summary>
        /// Uses "eqptSpSd" as the element name; the second overload lets a caller choose another
        /// name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) 
        {
            WriteXml(w, "eqptSpSd", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) 
        {
            // Under the Dirty option a clean object writes nothing at all, including its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) 
            {
                return;
            }

            w.WriteStartElement(localName);
            // Every attribute is guarded by option == All, so under any other option the element
            // is written bare and only wraps its children.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("descr", descr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("id", XmlConvert.ToString(id));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("majTh", XmlConvert.ToString(majTh));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("mfgTm", mfgTm);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("minTh", XmlConvert.ToString(minTh));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("model", model);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rev", rev);
            // When rn is empty but dn is set, rn is cut from dn. The regex greedily matches up to
            // the last "/" at bracket depth zero; the balancing group d counts "[" and "]", and
            // (?(d)(?!)) rejects a match inside brackets. For example, "a/b/spsd-3" gives
            // "spsd-3", and "a/x-[p/q]" gives "x-[p/q]".
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ser", ser);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("vendor", vendor);

            // Children are written inside this element, before it is closed, and receive the same
            // option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Loads instance attribute  values from the XmlReader
        /// </summary>
        /// <param name = "r"></param>
        /// <param name = "Acihandle"></param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) 
        {
            // Read before moving onto the attributes, because on an attribute node IsEmptyElement
            // reports false.
            bool isEmptyElement = r.IsEmptyElement;
            // set base handle may get updated by derived class
            SetHandle(Acihandle); 
            // Walks the attributes in document order; each attribute name is handled independently
            // inside its own try.
            while (r.MoveToNextAttribute()) 
            {
                try {
                    switch (r.Name) {
                        case  "childAction" :
                        childAction = r.Value;
                        break;
                        case  "descr" :
                        descr = r.Value;
                        break;
                        case  "dn" :
                        dn = r.Value;
                        break;
                        case  "id" :
                        // XmlConvert.ToUInt32 throws on text such as "-1" or "abc"; the catch
                        // below stores that raw text in xtraProperty instead.
                        id = XmlConvert.ToUInt32(r.Value);
                        break;
                        case  "majTh" :
                        majTh = XmlConvert.ToInt16(r.Value);
                        break;
                        case  "mfgTm" :
                        mfgTm = r.Value;
                        break;
                        case  "minTh" :
                        minTh = XmlConvert.ToInt16(r.Value);
                        break;
                        case  "modTs" :
                        modTs = r.Value;
                        break;
                        case  "model" :
                        model = r.Value;
                        break;
                        case  "rev" :
                        rev = r.Value;
                        break;
                        case  "rn" :
                        // Depends on attribute order: the dn fallback works only if dn came
                        // earlier in the element, otherwise dn is still unset and rn takes the
                        // empty value as given.
                        rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? (System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")) : r.Value;
                        break;
                        case  "ser" :
                        ser = r.Value;
                        break;
                        case  "status" :
                        status = r.Value;
                        break;
                        case  "vendor" :
                        vendor = r.Value;
                        break;
                        default:
                        // Names with no case of their own are kept under the key returned by
                        // Utils.FirstCharUpper, with their raw value.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (Exception) {
                    // Any exception from a case, such as a failed number conversion, or from the
                    // Add above, ends up here, and the value is set through the indexer.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag, so reading further would run into
            // the nodes that follow it.
            if (isEmptyElement) return;
            // Stops at this element's own end tag. Nested elements consume their own end tags
            // inside their recursive LoadFromXml, and text, whitespace and comment nodes are
            // skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The child is added to the list before it loads, and it gets the same handle as
                // this object.
                AciBase co = ClassFactory.CreateObject(r.Name);
                child.Add(co);
                co.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() 
        {
            // Builds "spsd-" followed by id in decimal; id 3 gives "spsd-3".
            return string.Format("spsd-{0}", (id).ToString());
        }

        public string MakePDn() 
        {
            // Returns the literal text "None"; string.Format with no arguments leaves it
            // unchanged.
            return string.Format("None");
        }

		#region Meta Information

        /// <summary>
        /// Repeats the same three privileges that are passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "access-equipment", "admin", "fabric-equipment"
        };

        /// <summary>
        /// Descr may hold 0 to 128 characters drawn from letters, digits, space and the listed
        /// punctuation.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"} );
        /// <summary>
        /// IdMeta is the only property with AccessType.Naming, matching the {id} placeholder in
        /// Meta.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta MajThMeta = new AciPropertyMeta("MajTh", "majTh", typeof(short), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        /// <summary>
        /// The pattern takes the form yyyy-MM-ddTHH:mm:ss, with optional three-digit fractional
        /// seconds and an optional +hh:mm offset; "defaultValue" and "not-applicable" are listed
        /// alongside it.
        /// </summary>
        public static readonly AciPropertyMeta MfgTmMeta = new AciPropertyMeta("MfgTm", "mfgTm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "not-applicable"}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta MinThMeta = new AciPropertyMeta("MinTh", "minTh", typeof(short), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta ModelMeta = new AciPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta RevMeta = new AciPropertyMeta("Rev", "rev", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta SerMeta = new AciPropertyMeta("Ser", "ser", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        /// <summary>
        /// Allows up to three of created, modified and deleted joined by commas, such as
        /// "created,modified"; every part is optional, so the empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta VendorMeta = new AciPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"} );

        /// <summary>
        /// Lists property metadata for every serialized attribute except childAction. Its rn
        /// pattern "spsd-{id}" matches MakeRn.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptSpSd", "eqptSpSd", "spsd-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] {"access-equipment", "admin", "fabric-equipment"}, new AciPropertyMeta[] {
            DescrMeta,
            DnMeta,
            IdMeta,
            MajThMeta,
            MfgTmMeta,
            MinThMeta,
            ModTsMeta,
            ModelMeta,
            RevMeta,
            RnMeta,
            SerMeta,
            StatusMeta,
            VendorMeta,
        }
        );
		#endregion //of Meta Information.
    }
}
