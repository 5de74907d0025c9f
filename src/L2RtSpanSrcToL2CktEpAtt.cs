/*
 * Stores a read-only relation record that points at a target by tDn and tCl, and converts it to
 * and from XML. LoadFromXml copies known attributes into fields and puts unknown or unparsable
 * ones into xtraProperty. It then creates each child element through ClassFactory and lets that
 * child load itself. WriteXml writes the same attributes and then hands the children to
 * childWriteXml. The static meta fields describe each property, and Meta joins them with the rn
 * pattern whose single placeholder MakeRn fills from tDn.
 */
using System;
using System.Linq;
using System.Xml;

namespace Calranex.Aci {
    public class L2RtSpanSrcToL2CktEpAtt : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private uint parentSKey;
        private string tCl;
        private string tDn;

        public L2RtSpanSrcToL2CktEpAtt() {
        }

        /// <summary>
        /// Links both ways: it records pMo as the parent, then adds itself to pMo's children. pMo
        /// must be non-null, because pMo.AddManagedObject dereferences it.
        /// </summary>
        public L2RtSpanSrcToL2CktEpAtt(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public L2RtSpanSrcToL2CktEpAtt(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // tDn is assigned only after the object is attached to the parent, and it is the only
            // value MakeRn uses to build this object's rn.
            this.tDn = tDn;
        }
        private const uint FLD_MASK0 = 15;
        /// <summary>
        /// Sets dirtyMask0 to 15, binary 1111, which replaces any bits set before instead of OR-ing
        /// into them.
        /// </summary>
        public override void MarkDirty () {
            dirtyMask0 = FLD_MASK0;
        }

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// ParentSKey is the only property here whose listed range, 1-4096, differs from
        /// 0-4294967295. LoadFromXml does not check that range when parsing.
        /// </summary>
        public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"1-4096"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","spanSource","unspecified"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciMoMeta Meta = new AciMoMeta("L2RtSpanSrcToL2CktEpAtt", "l2RtSpanSrcToL2CktEpAtt", "rtspanSpanSrcToL2CktEpAtt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {""}, new AciPropertyMeta[] {DnMeta,LcOwnMeta,ModTsMeta,ParentSKeyMeta,RnMeta,StatusMeta,TClMeta,TDnMeta});

        public static string[] AccessPrivilege = new string[] {""};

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

        public uint ParentSKey {
            get {
                return parentSKey;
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
            WriteXml(w, "l2RtSpanSrcToL2CktEpAtt", option); 
        } 

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, a clean object writes nothing. A dirty one still skips every attribute
            // below, since each is gated on All, so only its element and whatever childWriteXml
            // produces are written.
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
                 w.WriteAttributeString("parentSKey", XmlConvert.ToString((uint) parentSKey)); 
            }
            if (option == WriteXmlOption.All) {
                 // When rn is empty and dn is known, rn is rebuilt by cutting dn up to its last
                 // slash outside square brackets. The group d counts open brackets, so a slash
                 // inside brackets is kept. Example: dn "uni/x/rtspanSpanSrcToL2CktEpAtt-[a/b]"
                 // gives "rtspanSpanSrcToL2CktEpAtt-[a/b]".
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
            // IsEmptyElement must be read before moving onto attributes, because the reader
            // reports false once it sits on an attribute. The saved value later decides whether
            // child content is read.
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
                        case "parentSKey":
                            parentSKey = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "rn":
                            // dn is set here only if the dn attribute came earlier in the element.
                            // If rn is empty and dn has not been read yet, rn stays empty.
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
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // Any exception in the switch, such as XmlConvert.ToUInt32 rejecting "-1" or
                    // "4294967296", stores the raw text by indexer assignment instead. The field
                    // keeps its previous value and the loop moves on to the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (isEmpty) {
                 return;
            }
            // Each child element is created by name, added to child before it loads, and left to
            // read its own subtree. As long as each child stops at its own end tag, the EndElement
            // seen here is this element's closing tag.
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

        public override string MakeRn() {
            // Example: tDn "a/b" gives "rtspanSpanSrcToL2CktEpAtt-[a/b]", whose brackets let the
            // rn regex skip the inner slash. A null tDn formats as empty, giving
            // "rtspanSpanSrcToL2CktEpAtt-[]".
            return string.Format("rtspanSpanSrcToL2CktEpAtt-[{0}]", tDn);
        }

        /// <summary>
        /// Returns the literal "None" regardless of the object's state.
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }
    }
}
