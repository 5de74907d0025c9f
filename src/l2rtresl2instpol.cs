/*
 * Stores a read-only relation record holding a target dn and class, and converts it to and from
 * XML. LoadFromXml sends known attributes to fields and unknown ones to xtraProperty. It then
 * creates each child element through ClassFactory and loads it recursively. WriteXml writes the
 * attributes and then the children. Its rn is the fixed text in Meta, with no placeholder.
 */
using System;
using System.Linq;
using System.Xml;

namespace Calranex.Aci {
    public class L2RtResL2InstPol : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        public L2RtResL2InstPol() {
        }

        /// <summary>
        /// This is the only constructor that takes a parent. tDn, tCl and the other fields are set
        /// only by LoadFromXml.
        /// </summary>
        public L2RtResL2InstPol(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        private const uint FLD_MASK0 = 15;
        /// <summary>
        /// Replaces dirtyMask0 with 15, binary 1111.
        /// </summary>
        public override void MarkDirty () {
            dirtyMask0 = FLD_MASK0;
        }

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","fabricInst","unspecified"}, new string[] {"0-4294967295"});
        /// <summary>
        /// TDn is ReadOnly, not Naming, which fits the rn pattern in Meta below being the plain
        /// text "rtresL2InstPol" with no placeholder.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciMoMeta Meta = new AciMoMeta("L2RtResL2InstPol", "l2YlCicQ3IspvLcv", "rtresL2InstPol", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin","fabric-protocol-l2"}, new AciPropertyMeta[] {DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta});

        /// <summary>
        /// Lists the same privileges as Meta, shared by every instance through this public static
        /// array.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin","fabric-protocol-l2"};

        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        public string ModTs {
            get {
                return modTs;
            }
        }

        public string TCl {
            get {
                return tCl;
            }
        }

        public string TDn {
            get {
                return tDn;
            }
        }


        public void AddChild(ManagedObject mo) {
            child.Add((AciBase) mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { 
            // The element name is the same string given as Meta's second argument.
            WriteXml(w, "l2YlCicQ3IspvLcv", option); 
        } 

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, a clean object writes nothing. A dirty one writes no attributes,
            // because each is gated on All, only its element and children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName); 
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("childAction", childAction); 
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("dn", dn); 
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("lcOwn", lcOwn); 
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("modTs", modTs); 
            }
            if (option == WriteXmlOption.All) {
                 // When rn is unset, it is derived from the last segment of dn. The pattern strips
                 // everything up to the final slash, so "a/b/rtresL2InstPol" gives
                 // "rtresL2InstPol".
                 w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); 
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("status", status); 
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("tCl", tCl); 
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("tDn", tDn); 
            }childWriteXml(w, option); 
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement is read first because it reports false once the reader sits on an
            // attribute. The saved value decides whether children are read.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "rn":
                            // An empty rn is rebuilt from dn only if dn came earlier among the
                            // attributes. The cut stops at the last slash outside square brackets,
                            // so "uni/x/rtresL2InstPol" yields "rtresL2InstPol".
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "tCl":
                            tCl = r.Value;
                            break;
                        case "tDn":
                            tDn = r.Value;
                            break;
                        default:
                            // Attributes not listed in the switch are kept in xtraProperty under
                            // the name Utils.FirstCharUpper returns.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // If Add throws, for example on a name already present, the value is stored by
                    // indexer assignment instead, and the loop continues.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (isEmpty) {
                 return;
            }
            // Each child element is created by name, added to child, and loaded with the same
            // handle. The loop ends at the first EndElement it reads.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;               
                }
                if(r.NodeType != XmlNodeType.Element) {
                    continue;
                }
              {
                 AciBase ch = (AciBase) ClassFactory.CreateObject(r.Name);
                 child.Add(ch);
                 ch.LoadFromXml(r, Acihandle);
              }
            }
        }

        /// <summary>
        /// Always returns the literal "None".
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }
    }
}
