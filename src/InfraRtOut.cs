/*
 * Converts one object whose relative name is "rtextnwOut-[tDn]" between XML and memory.
 * LoadFromXml copies known attributes into fields, files unknown ones in xtraProperty, then builds
 * each child element through ClassFactory and lets it load itself. WriteXml writes those
 * attributes back, then the children through childWriteXml. The getters have no setters, so apart
 * from the tDn constructor the fields change only while parsing. The static meta fields give each
 * property's access type, length limits, pattern and named values.
 */
using System;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml;


namespace Calranex.Aci {
    public class InfraRtOut : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        private const UInt32 FLD_MASK0 = (UInt32)1u | (UInt32)2u | (UInt32)4u | (UInt32)8u;

        public InfraRtOut() {
        }

        public InfraRtOut(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public InfraRtOut(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Assigns rather than ORs, so dirtyMask0 becomes exactly 15 (bits 1, 2, 4 and 8) and any
        /// higher bit is cleared.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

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
            WriteXml(w, "infraRtOut", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode a clean object writes nothing at all, so its children are skipped with
            // it.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes appear only for option All; any other option that passes the check above
            // yields an element with no attributes that holds just its children.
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
                // The balancing group d counts open square brackets, and the conditional rejects a
                // "/" while one is open, so only the last "/" outside brackets ends the removed
                // prefix. For "uni/infra/rtextnwOut-[uni/l3dom-a]" the result is
                // "rtextnwOut-[uni/l3dom-a]". A dn with no such "/" comes back unchanged.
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
            // Runs after every attribute because an XmlWriter cannot add attributes once child
            // content has started; the same option is handed on.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before MoveToNextAttribute, because once the reader sits on an attribute
            // IsEmptyElement no longer describes the element; a self-closing element returns right
            // after its attributes.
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
                        // The fallback reads this.dn, so it works only when the dn attribute comes
                        // before rn; otherwise the earlier dn decides, and an unset dn leaves the
                        // empty value as rn.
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
                        // Unknown attributes are kept under a first-letter-uppercased key.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                        break;
                    }
                }
                catch {
                    // Any exception from the switch lands here, such as Add failing for a key
                    // already present; the indexer then stores the value, replacing an earlier
                    // one.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty) {
                return;
            }
            // Relies on each child's LoadFromXml stopping at that child's own end, as this method
            // does, so the first EndElement met here closes this element; text, whitespace and
            // comment nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                AciBase iMo = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(iMo);
                iMo.LoadFromXml(r,Acihandle);
            }
        }

        public override string MakeRn() {
            // For tDn "uni/l3dom-a" this gives "rtextnwOut-[uni/l3dom-a]"; a null tDn formats as
            // empty, giving "rtextnwOut-[]".
            return string.Format("rtextnwOut-[{0}]",this.tDn);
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
        /// The pattern describes YYYY-MM-DDThh:mm:ss with optional .mmm milliseconds and an
        /// optional offset written only with "+", as in "+hh:mm".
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
        /// <summary>
        /// Status is the only read-write property; the pattern allows up to three of created,
        /// modified and deleted joined by commas, as in "created,deleted", and also matches an
        /// empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{
            
        }, new String[]{
            "0-4294967295"
        });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
            "defaultValue", "extnwDomP", "l2extDomDef", "l2extDomP", "l3extDomDef", "l3extDomP", "unspecified"
        }, new String[]{
            "0-4294967295"
        });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{
            
        }, new String[]{
            "0-4294967295"
        });
        /// <summary>
        /// The rn pattern "rtextnwOut-{[TDn]}" mirrors MakeRn; the seven properties cover every
        /// attribute WriteXml writes except childAction, which has no meta.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraRtOut", "infraRtOut", "rtextnwOut-{[TDn]}",  _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{
            
        }, new string[]{""}, new AciPropertyMeta[]{DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta});
    }
}
