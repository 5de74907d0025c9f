/*
 * Holds one compRsHv managed object as plain strings and converts it to and from XML, in the same
 * way as its sibling classes: LoadFromXml fills the fields from attributes and loads child
 * elements made by ClassFactory, and WriteXml writes the attributes back and then calls
 * childWriteXml. Unlike a fixed-name object, its relative name carries the target dn: Meta's
 * naming pattern rshv-{[TDn]} and MakeRn both wrap tDn in square brackets. tDn is its one naming
 * property, and it can be set by the three-argument constructor as well as by loading; every other
 * field is set only by LoadFromXml.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using Calranex.Aci;

namespace Calranex.Aci
{
    /// <summary>
    /// Two objects under one parent differ only by tDn, since MakeRn builds the relative name from
    /// tDn alone.
    /// </summary>
    public class CompRsHv : ManagedObject
    {
        protected internal string ChildAction { get { return this.childAction; } }
        public string ForceResolve { get { return this.forceResolve; } }
        public string LcOwn { get { return this.lcOwn; } }
        public string ModTs { get { return this.modTs; } }
        public string RType { get { return this.rType; } }
        public string State { get { return this.state; } }
        public string StateQual { get { return this.stateQual; } }
        public string TCl { get { return this.tCl; } }
        public string TDn { get { return this.tDn; } }
        public string TType { get { return this.tType; } }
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
        private const UInt32 FLD_MASK0 = (UInt32)1 << 0 | (UInt32)1 << 1 | (UInt32)1 << 2 | (UInt32)1 << 3;
        /// <summary>
        /// Adds vmm-ep to the two privileges that its sibling compRsDomP lists; Meta receives the
        /// same three in a separate array.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "vmm-connectivity", "vmm-ep" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The named target classes here are compHv and unspecified, besides defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "compHv", "defaultValue", "unspecified" }, new string[] { "0-4294967295" });
        /// <summary>
        /// TDn has the Naming access type, which ties it to the {[TDn]} placeholder in Meta's
        /// naming pattern.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn pattern rshv-{[TDn]} shows the tDn value inside square brackets, the same shape
        /// that MakeRn produces.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
	        "CompRsHv", "compRsHv", "rshv-{[TDn]}", _VersionMeta.Version102j, 
	        AciMoMeta.AccessType.OutputOnly, 
	        new string[] { },
            new string[] { "admin", "vmm-connectivity", "vmm-ep" },
            new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta }
	    );

        private static Dictionary<string, int> globalLabelRef;

        public CompRsHv()
        {
        }

        /// <summary>
        /// pMo must not be null, because AddManagedObject is called on it; tDn stays null, so
        /// MakeRn gives rshv-[] until a value is loaded.
        /// </summary>
        public CompRsHv(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// tDn is assigned only after the object has been handed to the parent, so it is still null
        /// while AddManagedObject runs.
        /// </summary>
        public CompRsHv(ManagedObject pMo, String tDn)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Sets dirtyMask0 to 15 (bits 0 to 3), overwriting rather than merging with whatever it
        /// held.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Appends mo to child without linking mo back to this object; LoadFromXml adds to the same
        /// list.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Writes under the element name compRsHv, matching the name that LoadFromXml and
        /// ClassFactory expect.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "compRsHv", option);
		}
		
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under Dirty returns before the start tag, so its children are not
            // written either.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
                return;

            w.WriteStartElement(localName);

            // Every attribute, including the naming tDn, is written only under All; under Dirty
            // the element carries no attributes.
            if (option == WriteXmlOption.All )
                { w.WriteAttributeString("childAction", this.childAction); }
            if (option == WriteXmlOption.All )
                { w.WriteAttributeString("dn", this.dn); }
            if (option == WriteXmlOption.All )
                { w.WriteAttributeString("forceResolve", this.forceResolve); }
            if (option == WriteXmlOption.All )
                { w.WriteAttributeString("lcOwn", this.lcOwn); }
            if (option == WriteXmlOption.All )
                { w.WriteAttributeString("modTs", this.modTs); }
            if (option == WriteXmlOption.All )
                { w.WriteAttributeString("rType", this.rType); }
            // If rn is empty but dn is set, the text after the last '/' is used.
            if (option == WriteXmlOption.All )
                { w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); }
            if (option == WriteXmlOption.All )
                { w.WriteAttributeString("state", this.state); }
            if (option == WriteXmlOption.All )
                { w.WriteAttributeString("stateQual", this.stateQual); }
            if (option == WriteXmlOption.All )
                { w.WriteAttributeString("status", this.status); }
            if (option == WriteXmlOption.All )
                { w.WriteAttributeString("tCl", this.tCl); }
            if (option == WriteXmlOption.All )
                { w.WriteAttributeString("tDn", this.tDn); }
            if (option == WriteXmlOption.All )
                { w.WriteAttributeString("tType", this.tType); }
            // Runs after all attributes, because XmlWriter cannot add attributes to an element
            // once child content has been written.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured first, since after MoveToNextAttribute the reader sits on an attribute
            // node, where IsEmptyElement is false.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // Attributes are handled in document order, and each name is compared case-sensitively
            // against the switch labels.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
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
                            // The fallback strips up to the last '/' outside brackets, so dn
                            // x/y/rshv-[p/q] gives rshv-[p/q] even though the target dn has its
                            // own slash; it relies on dn having been read earlier in the element.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        // Loading tDn changes what MakeRn returns; for example tDn p/q gives
                        // rshv-[p/q].
                        case "tDn":
                            this.tDn = r.Value;
                            break;
                        case "tType":
                            this.tType = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept under the name with its first letter
                            // made upper case.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // The catch also covers the known cases, so an attribute whose handling throws
                    // ends up in xtraProperty under the upper-cased name instead of in its field.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Without this return, a self-closing element would make the loop below read nodes
            // that belong to the parent.
            if (isEmptyElement) return;

            // Each child must consume its own end tag, or that tag would end this loop early.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name chooses the class through ClassFactory; the result is cast to
                // AciBase, added to child, and loaded with the same handle.
                AciBase childBase = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(childBase);
                childBase.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// String.Format prints a null tDn as empty, giving rshv-[]; tDn a/b gives rshv-[a/b].
        /// </summary>
        public override string MakeRn()
        {
            return String.Format("rshv-[{0}]", tDn);
        }
        /// <summary>
        /// Returns the literal text None for every instance, whatever its parent or fields.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
    }
}
