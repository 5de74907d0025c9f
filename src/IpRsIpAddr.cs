/*
 * Models one ipRsIpAddr managed object whose attributes have no public setters; tDn is filled only
 * by the two-argument constructor or by LoadFromXml. LoadFromXml fills the fields and the
 * xtraProperty bag from an element's attributes, then creates and loads each child element through
 * ClassFactory. WriteXml writes the named attributes only for the All option, followed by the
 * children. MarkDirty sets dirtyMask0, but no attribute here tests those bits, so a Dirty write of
 * a dirty object emits an element with no attributes, holding its children. MakeRn builds the
 * relative name from tDn.
 */
using System;
using System.Dynamic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class IpRsIpAddr : ManagedObject {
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
        /// Four dirty bits (1, 2, 4, 8) with no bit for tDn; WriteXml in this class tests none of
        /// them directly.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000fu;
        /// <summary>
        /// Twelve property descriptors with no uid. TDn is the Naming entry and Status is the only
        /// ReadWrite entry.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","false","no","true","yes"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","local","mo","service"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"default-target","defaultValue","mismatch-target","none"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","fvIfConn","unspecified"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all","defaultValue","mo","name"}, new string[]{"0-4294967295"});
        /// <summary>
        /// Marked OutputOnly, with the naming pattern rsipAddr-{[TDn]} that MakeRn follows.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IpRsIpAddr", "ipRsIpAddr", "rsipAddr-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"access-connectivity-l3","admin","fabric-connectivity-l3","tenant-connectivity-l3","tenant-ext-connectivity-l3"}, new AciPropertyMeta[]{DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta});

        #region class accessPrivileges
        /// <summary>
        /// Repeats the five privilege names that are passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "access-connectivity-l3", "admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3" };
        #endregion

        /// <summary>
        /// tDn stays null, so MakeRn gives rsipAddr-[].
        /// </summary>
        public IpRsIpAddr() {}

        /// <summary>
        /// The parent is recorded before the object adds itself to pMo.
        /// </summary>
        public IpRsIpAddr(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #region class Constructors
        public IpRsIpAddr(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // Assigned straight to the field because TDn has no setter, so no dirty bit is set.
            // pMo already holds the object when tDn is filled in.
            this.tDn = tDn;
        }
        #endregion
        /// <summary>
        /// Call this method to indicate creation, modification or deletion of a managed object
        /// </summary>
        public override void MarkDirty() {
            // Assigns all four bits, replacing whatever the mask held.
            dirtyMask0 = FLD_MASK0;
        }

        #region class Properties
        protected internal string ChildAction { get { return childAction; } }
        public string ForceResolve { get { return forceResolve; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string RType { get { return rType; } }
        public string State { get { return state; } }
        public string StateQual { get { return stateQual; } }
        public string TCl { get { return tCl; } }
        /// <summary>
        /// Getter only, so after construction tDn changes only through LoadFromXml.
        /// </summary>
        public string TDn { get { return tDn; } }
        public string TType { get { return tType; } }
        #endregion

        /// <summary>
        /// Appends mo to the child list without setting its parent, unlike the constructors.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase) mo);
        }

        #region WriteXml/Read Xml methods
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses the class's own element name, ipRsIpAddr.
            WriteXml(w, "ipRsIpAddr", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A clean object in Dirty mode writes nothing, children included.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            // Every attribute below, including dn, rn, status and tDn, is written only for All;
            // for any other option the element has no attributes. Entries that LoadFromXml placed
            // in xtraProperty are not written by this method.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("forceResolve", this.forceResolve);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rType", this.rType);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty and dn is set, rn is the part of dn after its last slash
                // outside square brackets, so a/b/rsipAddr-[c/d] gives rsipAddr-[c/d].
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("state", this.state);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", this.stateQual);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tDn", this.tDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", this.tType);
            }
            // Children are written inside this element, before its end tag, with the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before the attribute loop, because IsEmptyElement reports false once the reader
            // sits on an attribute.
            bool empty = r.IsEmptyElement;
            // The handle is stored even when null and is passed on to every child.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        dn  = r.Value;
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
                        // Derivation works only if dn appeared earlier in the same element; when
                        // rn comes first, the empty value is kept.
                        rn  = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value);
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
                        // A field write, so loading leaves the dirty bits unchanged.
                        this.tDn = r.Value;
                        break;
                    case "tType":
                        this.tType = r.Value;
                        break;
                    default:
                        // Stored with an uppercase first letter.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An element written as <x/> has no children or end tag to read.
            if (empty)
                return;
            while (r.Read()) {
                // Returns at the first end tag reached at this level; nodes other than elements
                // are skipped.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                 // The element name selects the class. The child joins the list before loading
                 // itself with the same handle.
                 AciBase managedObject = ClassFactory.CreateObject(r.Name);
                 this.child.Add(managedObject);
                 managedObject.LoadFromXml(r, Acihandle);
            }
        }
        #endregion

        #region Making XmlRn

        public override string MakeRn() {
            // With a tDn of x the result is rsipAddr-[x]; a null tDn gives rsipAddr-[].
            return string.Format("rsipAddr-[{0}]", this.tDn);
        }

        public string MakePDn() {
            // Always returns the literal text None, whatever the fields hold.
            return string.Format("None");
        }
        #endregion
    }
}
