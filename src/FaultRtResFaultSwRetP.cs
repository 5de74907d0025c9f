/*
 * Models an output-only managed object with a constant rn and converts it between XML and memory.
 * LoadFromXml fills private fields from known attributes, keeps unknown ones in xtraProperty, and
 * builds a child for every nested element through ClassFactory. WriteXml writes the attributes
 * back, but only under WriteXmlOption.All, followed by the children. No constructor takes tDn and
 * no MakeRn is defined here; TDn is ReadOnly, and Meta gives the constant rn rtresFaultSwRetP.
 */
using System;
using System.Linq.Expressions;
using System.Xml;
using System.Text.RegularExpressions;
using System.Web;
namespace Calranex.Aci {
    public class FaultRtResFaultSwRetP : ManagedObject {
        public FaultRtResFaultSwRetP():base(){
        }
        /// <summary>
        /// Sets the parent link, then registers with the parent; nothing is named, since this
        /// class's rn template is constant.
        /// </summary>
        public FaultRtResFaultSwRetP(ManagedObject pMo):base(){
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Overwrites dirtyMask0 with 15 rather than OR-ing bits in; this is what lets WriteXml
        /// under Dirty write the object.
        /// </summary>
        public override void MarkDirty(){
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
        /// <summary>
        /// Filled only from the tDn attribute in LoadFromXml; TDnMeta marks it ReadOnly rather than
        /// Naming.
        /// </summary>
        public string TDn {
            get {
                return this.tDn;
            }
        }
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// TCl lists fabricInst, defaultValue and unspecified as its known constants.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "fabricInst", "unspecified"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static string[] AccessPrivilege = new string[] {"admin"};
        /// <summary>
        /// The rn template has no placeholder; it is the constant rtresFaultSwRetP.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FaultRtResFaultSwRetP","faultRtResFaultSwRetP","rtresFaultSwRetP", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, 
              new string[] {}, new string[] {"admin"},
            new AciPropertyMeta[] {FaultRtResFaultSwRetP.DnMeta, 
            FaultRtResFaultSwRetP.LcOwnMeta, 
            FaultRtResFaultSwRetP.ModTsMeta,
            FaultRtResFaultSwRetP.RnMeta, 
            FaultRtResFaultSwRetP.StatusMeta, 
            FaultRtResFaultSwRetP.TClMeta, 
            FaultRtResFaultSwRetP.TDnMeta});
        /// <summary>
        /// Four low bits; MarkDirty copies the value into dirtyMask0.
        /// </summary>
        private static uint FLD_MASK0 = 15;
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// Adds to the child list without setting the child's parent link.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured first, because once the reader moves to an attribute, IsEmptyElement no
            // longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // Attributes are handled in document order, which matters for the rn fallback below.
            while (r.MoveToNextAttribute()) {
                try  {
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
                        // If rn is empty and dn is already known, the regex drops everything
                        // through the last slash outside square brackets, so
                        // top/sys/rtresFaultSwRetP becomes rtresFaultSwRetP.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        // Any other attribute is kept in xtraProperty under its name with a
                        // capital first letter.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    // A failure in the switch falls back to indexer assignment, so one bad
                    // attribute does not stop the loop.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Nothing follows a self-closing tag, so returning here keeps the reader off the
            // parent's content.
            if (isEmptyElement) {
                return;
            }
            while (r.Read())
            {
                // Stops at this element's end tag; each child has already consumed its own end
                // tag.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name selects the type, the dynamic result is assigned as AciBase,
                // and the child shares this object's handle.
                AciBase aciChild = (dynamic)(ClassFactory.CreateObject(r.Name));
                this.child.Add(aciChild);
                aciChild.LoadFromXml(r, Acihandle);
            }
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Writes under the tag faultRtResFaultSwRetP unless a caller supplies another name.
            this.WriteXml(w, "faultRtResFaultSwRetP", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With Dirty, a clean object is skipped along with its children.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes appear only under All; other options write the bare element and then the
            // children.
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
            if (option == WriteXmlOption.All) {
                // Rebuilds an empty rn from dn with the same bracket-aware regex as LoadFromXml.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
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
            // Children go inside the element, with the same option passed down.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Returns the literal None.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
