/*
 * Maps an object named "rtfvStGrpAtt-[tDn]" to and from XML. LoadFromXml walks the element's
 * attributes into fields, sends unknown names to xtraProperty, and then recurses into child
 * elements built by ClassFactory. WriteXml emits the attributes only for option All, then the
 * children through childWriteXml. MarkDirty sets the mask that WriteXml's Dirty mode tests through
 * IsDirty, and the static metas record limits, patterns and named values per property.
 */
using System;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml;


namespace Calranex.Aci {
    public class InfraRtStGrpAtt : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// Bits 1, 2, 4 and 8 combine to 15; MarkDirty copies this whole value.
        /// </summary>
        private const UInt32 FLD_MASK0 = (UInt32)1u | (UInt32)2u | (UInt32)4u | (UInt32)8u;

        public InfraRtStGrpAtt() {
        }

        public InfraRtStGrpAtt(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public InfraRtStGrpAtt(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // Apart from LoadFromXml, this is the only place tDn gets a value, and it is set after
            // the parent registration.
            this.tDn = tDn;
        }

        public override void MarkDirty() {
            // Overwrites dirtyMask0 with 15 instead of adding bits, so any bit above the low four
            // is dropped.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Narrower than the other getters: only this assembly and subclasses can read childAction.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }

        public string ModTs {
            get {
                return this.modTs;
            }
        }

        public string TCl {
            get {
                return this.tCl;
            }
        }

        public string TDn {
            get {
                return this.tDn;
            }
        }

        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "infraRtStGrpAtt", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Dirty mode with a clean object returns before anything is written, children
            // included.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // With any option other than All, none of these attributes are written and the element
            // carries only children.
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((WriteXmlOption.All == option)) {
                // An empty rn falls back to the dn's last "/" segment. "p/q/rtfvStGrpAtt-[r]"
                // gives "rtfvStGrpAtt-[r]". A tDn containing "/" is kept whole.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("status", this.status);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("tDn", this.tDn);
            }
            // Children come last because the writer rejects attributes once an element has
            // content; the option is passed through unchanged.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Taken before the reader moves onto attributes, where IsEmptyElement would no longer
            // describe the element; a self-closing element stops after its attributes.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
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
                        // The same bracket-aware fallback as in WriteXml, using the dn read so
                        // far; if rn precedes dn in the element, the empty value is not replaced
                        // unless dn already held one.
                        this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                    default:
                        // Names outside the switch are stored with the first letter uppercased.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                        break;
                    }
                }
                catch {
                    // Catches any failure in the switch, for example Add meeting a key already
                    // present, and stores the value through the indexer so the later one wins.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty) {
                return;
            }
            // Assumes each child's LoadFromXml stops at the child's own end, as this method does,
            // so the next EndElement belongs to this element; other node types are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name selects the child's class; the child is added before it loads
                // and receives the same handle.
                AciBase iMo = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(iMo);
                iMo.LoadFromXml(r,Acihandle);
            }
        }

        public override string MakeRn() {
            // tDn "p/q" gives "rtfvStGrpAtt-[p/q]"; a null tDn gives "rtfvStGrpAtt-[]".
            return string.Format("rtfvStGrpAtt-[{0}]",this.tDn);
        }

        public string MakePDn() {
            return string.Format("None");
        }

        public static string[] AccessPrivilege = new string[]{""};
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new String[]{
            "0-4294967295"
        });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
            "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"
        }, new String[]{
            "0-4294967295"
        });
        /// <summary>
        /// The pattern requires YYYY-MM-DDThh:mm:ss, optionally followed by .mmm and a "+hh:mm"
        /// offset; a "-" offset is not covered.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{
            "defaultValue", "never"
        }, new String[]{
            "0-4294967295"
        });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{
            
        }, new String[]{
            "0-4294967295"
        });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{
            
        }, new String[]{
            "0-4294967295"
        });
        /// <summary>
        /// tCl is limited to these named target classes plus "defaultValue" and "unspecified".
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
            "defaultValue", "fvAPathAtt", "fvAttEntityPathAtt", "fvDyPathAtt", "fvExtStPathAtt", "fvStPathAtt", "unspecified"
        }, new String[]{
            "0-4294967295"
        });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{
            
        }, new String[]{
            "0-4294967295"
        });
        /// <summary>
        /// The rn pattern "rtfvStGrpAtt-{[TDn]}" matches MakeRn; the seven property metas leave out
        /// childAction, which WriteXml still writes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraRtStGrpAtt", "infraRtStGrpAtt", "rtfvStGrpAtt-{[TDn]}",  _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{
            
        }, new string[]{""}, new AciPropertyMeta[]{DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta});
    }
}
