/*
 * Represents a configuration-instance object whose attributes, including a description and an
 * owner key and tag, are read from an XML element and written back to one. LoadFromXml fills the
 * private fields straight from the reader, routes unrecognised attributes into xtraProperty, and
 * recurses into nested elements through ClassFactory with the same handle. WriteXml returns early
 * for a Dirty write when IsDirty reports false. Otherwise it emits the attributes only under the
 * All option, before childWriteXml writes the children. The static meta objects record each
 * property's pattern and access type alongside the class-level Meta.
 */
using System.Xml;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using Calranex.Aci;

#pragma warning disable 1591

namespace Calranex.Aci
{
    public class VnsDevCfgInst : ManagedObject
    {
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private const uint FLD_MASK0 = 0xfu;

        public VnsDevCfgInst() {
        }

        /// <summary>
        /// Sets the parent link first and then registers with pMo through AddManagedObject; a null
        /// pMo ends in a NullReferenceException at that call unless SetParentManagedObject throws
        /// first.
        /// </summary>
        public VnsDevCfgInst(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Mirrors the privilege list passed to Meta below; the two arrays are separate objects, so
        /// editing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                    "admin",
                    "nw-svc-device",
                    "nw-svc-policy"};
        #region MO property declare
        /// <summary>
        /// Descr and OwnerKey accept 0 to 128 characters of letters, digits, space and the listed
        /// punctuation; OwnerTag below uses the same character set capped at 64.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta DescrMeta = new Calranex.Aci.AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly Calranex.Aci.AciPropertyMeta DnMeta = new Calranex.Aci.AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly Calranex.Aci.AciPropertyMeta LcOwnMeta = new Calranex.Aci.AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});

        /// <summary>
        /// The ModTs pattern expects a date, a literal T and a 24-hour time with seconds, then
        /// optional three-digit fractions and an optional offset written with a plus sign. Months
        /// run 01 to 12 and days 00 to 31, as far as the pattern checks.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta ModTsMeta = new Calranex.Aci.AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});

        public static readonly Calranex.Aci.AciPropertyMeta MonPolDnMeta = new Calranex.Aci.AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Name here allows 0 to 64 characters, so an empty name fits the pattern, whereas the
        /// VnsDevCfg pattern requires 1 to 128.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta NameMeta = new Calranex.Aci.AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly Calranex.Aci.AciPropertyMeta OwnerKeyMeta = new Calranex.Aci.AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly Calranex.Aci.AciPropertyMeta OwnerTagMeta = new Calranex.Aci.AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly Calranex.Aci.AciPropertyMeta RnMeta = new Calranex.Aci.AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly Calranex.Aci.AciPropertyMeta StatusMeta = new Calranex.Aci.AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The array after the access type names sixteen classes, and the last array gathers all
        /// ten property metas declared above.
        /// </summary>
        public static readonly Calranex.Aci.AciMoMeta Meta = new Calranex.Aci.AciMoMeta("VnsDevCfgInst", "vnsDevCfgInst", "devCfgInst", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new[] {"FaultCounts", "FaultDelegate", "HealthInst", "VnsAbsCfgRel", "VnsAbsFolder", "VnsAbsParam", "VnsCFolder", "VnsCParam", "VnsCRel", "VnsCfgRelInst", "VnsFolderInst", "VnsGFolder", "VnsGParam", "VnsGRel", "VnsParamInst", "VnsRsGraphInstToLDevCtx"}, new[] {"admin", "nw-svc-device", "nw-svc-policy"}, new[] {DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta});
        #endregion

        #region Property readers
		protected internal string ChildAction { get { return this.childAction; } }

		public string Descr { get { return this.descr; } }

		public string LcOwn { get { return this.lcOwn; } }

		public string ModTs { get { return this.modTs; } }

		public string MonPolDn { get { return this.monPolDn; } }

		public string Name { get { return this.name; } }

		public string OwnerKey { get { return this.ownerKey; } }

		public string OwnerTag { get { return this.ownerTag; } }

        #endregion

        /// <summary>
        /// Appends to the same child list that LoadFromXml fills. Unlike the pMo constructor, it
        /// sets no parent link, and the cast throws InvalidCastException if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Delegates with the fixed element name vnsDevCfgInst; use the other overload to write
        /// under a different name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "vnsDevCfgInst", option);
        }

        /// <summary>
        /// With Dirty and IsDirty false nothing is written. Otherwise the element opens and, only
        /// for All, gets eleven attributes in the fixed order below. Under Dirty or any other
        /// option the element is written bare, holding just the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if (option == WriteXmlOption.All)
            {
                // Same derivation as on load: with rn empty and dn set, everything through the
                // last slash outside square brackets is dropped, so uni/tn-a/devCfgInst becomes
                // devCfgInst. A non-empty rn is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // Each attribute is handled inside its own try, so a failure on one still lets the
            // remaining attributes be read.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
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
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "ownerKey":
                            this.ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            this.ownerTag = r.Value;
                            break;
                        case "rn":
                            // Only a dn read earlier among the attributes can feed this; if rn
                            // comes first and is empty, it stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown names are stored with an upper-cased first letter, so fooBar
                            // becomes FooBar. If Add throws, the catch writes through the indexer
                            // and overwrites. WriteXml in this class does not emit these entries.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (isEmpty)
            {
                return;
            }
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The child is added to the list before it loads, so a child whose LoadFromXml
                // throws part way is already in the list with whatever it read.
                object obj = ClassFactory.CreateObject(r.Name);
                this.child.Add((AciBase)obj);
                ((AciBase)obj).LoadFromXml(r, Acihandle);
            }
        }

		/// <summary>
		/// Always returns the literal None regardless of the object's state.
		/// </summary>
		public string MakePDn()
		{
            return string.Format("None");
        }
    }
}
#pragma warning restore 1591
