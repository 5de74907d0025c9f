/*
 * Represents an output-only object named "rtpolFwGrp-[tDn]" after a target distinguished name and
 * converts it to and from XML. It follows the same pattern as the other relation classes: static
 * metas describe the seven attributes, private fields hold the loaded values, WriteXml emits them,
 * and LoadFromXml fills them and builds children through ClassFactory. It differs in granting both
 * "admin" and "fabric-protocol-util". tDn, set by the third constructor or by the loader, is what
 * MakeRn puts between brackets.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;

using System;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Xml;

namespace Calranex.Aci 
{
    /// <summary>
    /// Values are readable only through getters, and the fields change only through the tDn
    /// constructor and LoadFromXml.
    /// </summary>
    public class FirmwareRtFwGrp : ManagedObject
    {
        #region Property definition
        /// <summary>
        /// This array lists the same two privileges as Meta but is a separate, reassignable array.
        /// Changing it does not affect Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "fabric-protocol-util" };
        /// <summary>
        /// dn is a read-only string with 0 and 256 as its two numeric bounds, no pattern and no
        /// named values.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn",
                                                                        "dn",
                                                                        typeof(string),
                                                                        _VersionMeta.Version102j,
                                                                        AciPropertyMeta.AccessType.ReadOnly,
                                                                        (uint)0,
                                                                        (uint)256,
                                                                        null,
                                                                        new string[]{},
                                                                        new string[]{"0-4294967295"}
                                                                        );
        /// <summary>
        /// Only the six named values describe this property. The loader copies the raw text.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn",
                                                                        "lcOwn",
                                                                        typeof(string),
                                                                        _VersionMeta.Version102j,
                                                                        AciPropertyMeta.AccessType.ReadOnly,
                                                                        null,
                                                                        null,
                                                                        null,
                                                                        new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
                                                                        new string[]{"0-4294967295"}
                                                                        );
        /// <summary>
        /// The pattern expects year, month 01 to 12, day digits, "T", hour 00 to 23, minutes and
        /// seconds, an optional three-digit fraction and an optional "+hh:mm" offset.
        /// "defaultValue" and "never" are allowed as named values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs",
                                                                        "modTs",
                                                                        typeof(string),
                                                                        _VersionMeta.Version102j,
                                                                        AciPropertyMeta.AccessType.ReadOnly,
                                                                        null,
                                                                        null,
                                                                        "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
                                                                        new string[]{"defaultValue", "never"},
                                                                        new string[]{"0-4294967295"}
                                                                        );
        /// <summary>
        /// An empty rn may be replaced by the tail of dn in both XML methods.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn",
                                                                        "rn",
                                                                        typeof(string),
                                                                        _VersionMeta.Version102j,
                                                                        AciPropertyMeta.AccessType.ReadOnly,
                                                                        (uint)0,
                                                                        (uint)256,
                                                                        null,
                                                                        new string[]{},
                                                                        new string[]{"0-4294967295"}
                                                                        );
        /// <summary>
        /// This is the only ReadWrite property. Up to three of created, modified and deleted may be
        /// comma-joined, for example "created,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status",
                                                                        "status",
                                                                        typeof(string),
                                                                        _VersionMeta.Version102j,
                                                                        AciPropertyMeta.AccessType.ReadWrite,
                                                                        null,
                                                                        null,
                                                                        "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                                                                        new string[]{},
                                                                        new string[]{"0-4294967295"}
                                                                        );
        /// <summary>
        /// Three named values are listed. Loaded text is stored without checking them.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl",
                                                                        "tCl",
                                                                        typeof(string),
                                                                        _VersionMeta.Version102j,
                                                                        AciPropertyMeta.AccessType.ReadOnly,
                                                                        null,
                                                                        null,
                                                                        null,
                                                                        new string[]{"defaultValue", "polDefRelnHolder", "unspecified"},
                                                                        new string[]{"0-4294967295"}
                                                                        );
        /// <summary>
        /// tDn is the Naming property here, and its value fills the bracket part of the rn format
        /// in Meta and of MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn",
                                                                        "tDn",
                                                                        typeof(string),
                                                                        _VersionMeta.Version102j,
                                                                        AciPropertyMeta.AccessType.Naming,
                                                                        (uint)0,
                                                                        (uint)256,
                                                                        null,
                                                                        new string[]{},
                                                                        new string[]{"0-4294967295"}
                                                                        );
    
        /// <summary>
        /// Pairs the element "firmwareRtFwGrp" with the rn format "rtpolFwGrp-{[TDn]}", output-only
        /// access, the two privileges and all seven property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FirmwareRtFwGrp",
                                                            "firmwareRtFwGrp",
                                                            "rtpolFwGrp-{[TDn]}",
                                                             _VersionMeta.Version102j,
                                                            AciMoMeta.AccessType.OutputOnly,
                                                            new string[]{},
                                                            new string[] { "admin", "fabric-protocol-util" },
                                                            // All Properties
                                                            new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta}
        );
        #endregion

        #region Private Properties
        /// <summary>
        /// MarkDirty copies this into dirtyMask0, setting its four low bits.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        #endregion

        #region Variables
        private static Dictionary<string, int> propertyIndexes = null;
        #endregion
     
        #region Constructors

        /// <summary>
        /// Nothing is set, so every field is null until LoadFromXml runs.
        /// </summary>
        public FirmwareRtFwGrp()
        {
        }

        /// <summary>
        /// The parent is set before the object registers itself with pMo. A null pMo fails at the
        /// latest on AddManagedObject.
        /// </summary>
        public FirmwareRtFwGrp(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// tDn is stored only after the object has been added to pMo. During AddManagedObject,
        /// MakeRn would therefore yield "rtpolFwGrp-[]".
        /// </summary>
        public FirmwareRtFwGrp(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);          
            this.tDn = tDn;
        }

        /// <summary>
        /// Replaces dirtyMask0 outright with FLD_MASK0.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        #endregion

        #region Properties
        /// <summary>
        /// ChildAction is restricted to the assembly and subclasses. The getters return stored
        /// strings or null.
        /// </summary>
        protected internal string ChildAction { get { return childAction; }}
        public string LcOwn { get { return lcOwn; }}
        public string ModTs { get { return modTs; }}
        public string TCl { get { return tCl; }}
        public string TDn { get { return tDn; }}
        #endregion

        /// <summary>
        /// This only appends mo and does not link mo back to this object as parent. A run-time type
        /// other than AciBase makes the cast throw InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// The element name matches the XML name "firmwareRtFwGrp" given in Meta.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "firmwareRtFwGrp", option);
        }

        /// <summary>
        /// Dirty with a clean object writes nothing at all. Attributes appear only under All, so
        /// any other option writes a bare start tag, the children and the end tag.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            // Slashes inside brackets are not counted. For example, "uni/x/rtpolFwGrp-[uni/y]"
            // gives "rtpolFwGrp-[uni/y]", and a dn without a slash outside brackets is kept whole.
            if (option == WriteXmlOption.All) {
                // Falls back to the text after the last slash of dn when rn is empty.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tDn", this.tDn);
            }
            // XmlWriter accepts attributes only before content, so children have to follow the
            // attribute writes.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// This needs the reader on this object's start element. It reads attributes, then, for a
        /// non-empty element, child elements until its own end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // This must be captured before MoveToNextAttribute, because IsEmptyElement reads false
            // on an attribute node. True means a self-closing element, so no children are read.
            bool hasChild = r.IsEmptyElement;

            // The handle is set on this object first and later passed to each child's LoadFromXml.
            SetHandle(Acihandle);

            while (r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                        case "childAction": {
                            this.childAction = r.Value;
                            break;
                        }
                        case "dn": {
                            this.dn = r.Value;
                            break;
                        }
                        case "lcOwn": {
                            this.lcOwn = r.Value;
                            break;
                        }
                        case "modTs": {
                            this.modTs = r.Value;
                            break;
                        }
                        case "rn": {
                            // dn helps only if its attribute came earlier than rn on the element.
                            // Otherwise an empty rn stays empty.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        }
                        case "status": {
                            this.status = r.Value;
                            break;
                        }
                        case "tCl": {
                            this.tCl = r.Value;
                            break;
                        }
                        case "tDn": {
                            this.tDn = r.Value;
                            break;
                        }
                        default: {                            
                            // An unrecognised attribute is stored in xtraProperty under
                            // Utils.FirstCharUpper of its name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                    }
                }
                catch
                {
                    // Anything thrown in the try leads here, for example Add meeting an existing
                    // key. The indexer stores the value, so the later attribute wins.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children, so the method returns on the last attribute.
            if (hasChild == true) {
                return;
            }

            // Read leaves the attribute and moves past the start tag. The first EndElement met is
            // this element's, because each child loader reads its whole subtree, including its own
            // end tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }

                // Text, whitespace and comments are skipped, and only elements become children.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // ClassFactory picks the child's class by element name. The child is added to the
                // list before it loads its own content.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                this.child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }

        #region Utility Functions
        /// <summary>
        /// tDn goes between square brackets. For example, tDn "uni/fabric/grp-a" gives
        /// "rtpolFwGrp-[uni/fabric/grp-a]", and a null tDn gives "rtpolFwGrp-[]" because
        /// string.Format writes null as empty.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("rtpolFwGrp-[{0}]", tDn);
        }

        /// <summary>
        /// string.Format without arguments returns its format text, so the result is always the
        /// literal "None".
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        #endregion
    }
}
