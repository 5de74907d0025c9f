/*
 * Maps one XML element named infraRsConnectivityProfile to an object and back. All of its
 * properties are read-only from code and are filled only by LoadFromXml. Unknown or unparsable
 * attributes go to xtraProperty, and nested elements become children built through ClassFactory.
 * WriteXml writes the full element under WriteXmlOption.All. Under Dirty it writes, at most, a
 * bare element that wraps its children's output. The static metas describe the properties and the
 * class, whose relative name is fixed text.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class InfraRsConnectivityProfile : ManagedObject {
        /// <summary>
        /// Every field holds attribute text exactly as LoadFromXml read it.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        /// <summary>
        /// Value 15 sets bits 0 through 3; WriteXml here never tests single bits, so the mask only
        /// matters through the IsDirty check.
        /// </summary>
        private const uint FLD_MASK0 = 0x00f;
        /// <summary>
        /// Holds the same two privileges that Meta lists for this class.
        /// </summary>
        public static string[] AccessPrivilege = {
            "access-connectivity-l1",
            "admin"
        };

        public InfraRsConnectivityProfile() { }
        /// <summary>
        /// Records the parent and adds this object to the parent's collection.
        /// </summary>
        public InfraRsConnectivityProfile(ManagedObject pMo)
            {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets the mask to exactly 15, so IsDirty-based checks treat the object as changed.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return childAction;} }
        public string ForceResolve { get { return forceResolve;} }
        public string LcOwn { get { return lcOwn;} }
        public string ModTs { get { return modTs;} }
        public string RType { get { return rType;} }
        public string State { get { return state;} }
        public string StateQual { get { return stateQual;} }
        public string TCl { get { return tCl;} }
        /// <summary>
        /// Unlike InfraRsConnPortS there is no setter, so tDn changes only through LoadFromXml.
        /// </summary>
        public string TDn { get { return tDn;} }
        public string TType { get { return tType;} }
        /// <summary>
        /// The cast throws InvalidCastException if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "infraRsConnectivityProfile", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A clean object writes nothing under Dirty. A dirty one passes this check but gets no
            // attributes below, because each one requires All; only the child output appears
            // inside its element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
			w.WriteStartElement (localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            // dn, rn, status and tDn also need All here, unlike InfraRsConnPortS where they follow
            // dirty bits.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("forceResolve", forceResolve);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rType", rType);
            // An empty rn is derived from dn by cutting through the last '/' outside square
            // brackets: "uni/a/rsconnectivityProfile" yields "rsconnectivityProfile".
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? 
                    System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("state", state);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("stateQual", stateQual);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", tDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tType", tType);
            // Children are written with the same option, so under Dirty only children that are
            // themselves dirty emit anything.
            childWriteXml(w, option);
			w.WriteEndElement ();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement is read before moving to attributes, where it would no longer
            // describe the element.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are read in document order, so rn can be derived from dn only when dn
            // came first.
            while (r.MoveToNextAttribute()) {
              try {
                switch (r.Name) {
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
                    case "rType":
                        this.rType = r.Value;
                        break;
                    case "rn":
                        // When rn is empty and dn was already read, rn is rebuilt from dn; with no
                        // dn, the empty value is kept.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? 
                            System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        // Unknown attributes are stored under the name with its first character
                        // raised; WriteXml here never writes them back.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
              }
              catch {
                // Any attribute whose case threw is stored or overwritten as raw text through the
                // indexer.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
              }
            }
            if (empty) return;
            // Reads nested elements as children that load recursively and consume their own end
            // tags, so the first end tag met here closes this element.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the literal "None" because the format string has no placeholders.
        /// </summary>
        public string MakePDn() {
            return string.Format(@"None");
        }

        /// <summary>
        /// Property metadata: names, value type, access kind and, where given, a pattern and a list
        /// of named values.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string),            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string),            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string),            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string),            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});

        /// <summary>
        /// The only property marked ReadWrite besides tDn; the pattern accepts up to three
        /// comma-joined words from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Lists the class names a target may have, plus defaultValue and unspecified.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string),            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "infraAccBndlGrp", "infraAccGrp", "infraAccPortGrp", "unspecified"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Marked ReadWrite in metadata, not Naming, because this class's relative name does not
        /// include tDn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string),            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string),            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Class metadata: access kind OutputOnly, the fixed relative name "rsconnectivityProfile",
        /// no child classes, the privileges, and every property meta in XML attribute order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraRsConnectivityProfile", "infraRsConnectivityProfile", "rsconnectivityProfile", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-connectivity-l1", "admin"}, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta });

    }

}
