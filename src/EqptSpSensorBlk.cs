/*
 * Holds one read-only block header of sensor data (checksum, length, signature, version and modify
 * time) and moves it to and from XML. LoadFromXml sets the fields from an element's attributes,
 * converting the four numbers as unsigned 16-bit values and storing unknown or unparsable
 * attributes in xtraProperty. It then creates and recursively loads one child per nested element.
 * WriteXml writes the fields back as attributes and then the children, and the static Meta block
 * lists each property's XML name, type and access kind.
 */
namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    /// 
    /// Item of a sensor spd
    ///
    public class EqptSpSensorBlk : ManagedObject {
        private string childAction;
        /// <summary>
        /// Like len, sig and ver, this is read with XmlConvert.ToUInt16, so it holds 0 to 65535.
        /// </summary>
        private ushort cksum;
        private ushort len;
        private string modTs;
        private ushort sig;
        private ushort ver;

        /// <summary>
        /// MarkDirty copies this value into dirtyMask0; the literal has its four low bits set.
        /// </summary>
        private const uint FLD_MASK0 = 0b00001111u;

        private static Dictionary<string, int> propertyIndex;

        /// 
        /// Default constructor, should only be used by generated code.
        ///
        public EqptSpSensorBlk() : base() {
        }

        /// <summary>
        /// Sets the parent link first and then registers this object with the parent; the
        /// parameterless constructor leaves it unattached.
        /// </summary>
        public EqptSpSensorBlk(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces the whole of dirtyMask0 with FLD_MASK0, which clears any bits outside the low
        /// four.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        public ushort Cksum {
            get {
                return cksum;
            }
        }

        public ushort Len {
            get {
                return len;
            }
        }

        public string ModTs {
            get {
                return modTs;
            }
        }

        public ushort Sig {
            get {
                return sig;
            }
        }

        public ushort Ver {
            get {
                return ver;
            }
        }

        /// <summary>
        /// Appends to the same child list that LoadFromXml fills, without setting mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) 
        {
            // Uses "eqptSpSensorBlk" as the element name.
            WriteXml(w, "eqptSpSensorBlk", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) 
        {
            // Under the Dirty option a clean object writes nothing, including its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) 
            {
                return;
            }

            w.WriteStartElement(localName);
            // All attributes are guarded by option == All, so under any other option the element
            // is written without attributes but still wraps its children.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cksum", XmlConvert.ToString(cksum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("len", XmlConvert.ToString(len));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            // An empty rn is cut from dn by stripping everything up to the last "/" outside square
            // brackets; "a/b/spsensorblk" gives "spsensorblk".
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sig", XmlConvert.ToString(sig));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ver", XmlConvert.ToString(ver));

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
            // Captured before moving to the attributes, because IsEmptyElement reports false once
            // the reader sits on an attribute node.
            bool isEmptyElement = r.IsEmptyElement;
            // set base handle may get updated by derived class
            SetHandle(Acihandle); 
            while (r.MoveToNextAttribute()) 
            {
                try {
                    switch (r.Name) {
                        case  "childAction" :
                        childAction = r.Value;
                        break;
                        case  "cksum" :
                        // A value such as "70000" exceeds 65535 and throws; the catch then stores
                        // the raw text in xtraProperty, and cksum keeps its previous value.
                        cksum = XmlConvert.ToUInt16(r.Value);
                        break;
                        case  "dn" :
                        dn = r.Value;
                        break;
                        case  "len" :
                        len = XmlConvert.ToUInt16(r.Value);
                        break;
                        case  "modTs" :
                        modTs = r.Value;
                        break;
                        case  "rn" :
                        // Uses dn only if dn was read earlier in this attribute loop; if rn comes
                        // first, the empty value is kept.
                        rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? (System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")) : r.Value;
                        break;
                        case  "sig" :
                        sig = XmlConvert.ToUInt16(r.Value);
                        break;
                        case  "status" :
                        status = r.Value;
                        break;
                        case  "ver" :
                        ver = XmlConvert.ToUInt16(r.Value);
                        break;
                        default:
                        // Attributes with no case here are kept by their Utils.FirstCharUpper name
                        // with their raw text.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (Exception) {
                    // Catches failures from the conversions and from the Add above, and writes the
                    // value through the indexer.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag to consume.
            if (isEmptyElement) return;
            // Ends at this element's end tag; child elements consume their own end tags during
            // their recursive load, and non-element nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The child is created from the element name and added to the list before it loads
                // with the same handle.
                AciBase co = ClassFactory.CreateObject(r.Name);
                child.Add(co);
                co.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn() 
        {
            // Returns the literal text "None".
            return string.Format("None");
        }

		#region Meta Information

        public static string[] AccessPrivilege = new string[] {
            "access-equipment", "admin", "fabric-equipment"
        };

        public static readonly AciPropertyMeta CksumMeta = new AciPropertyMeta("Cksum", "cksum", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta LenMeta = new AciPropertyMeta("Len", "len", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        /// <summary>
        /// ModTs follows the yyyy-MM-ddTHH:mm:ss shape, with optional fractional seconds and
        /// offset, or "defaultValue" or "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta SigMeta = new AciPropertyMeta("Sig", "sig", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        /// <summary>
        /// Up to three of created, modified and deleted joined by commas; the empty string also
        /// matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta VerMeta = new AciPropertyMeta("Ver", "ver", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );

        /// <summary>
        /// The rn pattern is the fixed text "spsensorblk" with no placeholder, and none of the
        /// listed properties has AccessType.Naming. The array holding "EqptSpSd" sits where the
        /// other Meta passes an empty array.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptSpSensorBlk", "eqptSpSensorBlk", "spsensorblk", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"EqptSpSd"}, new string[] {"access-equipment", "admin", "fabric-equipment"}, new AciPropertyMeta[] {
            CksumMeta,
            DnMeta,
            LenMeta,
            ModTsMeta,
            RnMeta,
            SigMeta,
            StatusMeta,
            VerMeta,
        }
        );
		#endregion //of Meta Information.
    }
}
