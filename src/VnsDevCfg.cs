/*
 * Models one configuration object as private string fields that are filled from an XML element and
 * written back out as one. LoadFromXml copies known attributes into the fields, keeps unknown ones
 * in xtraProperty, then builds a child object for each nested element through ClassFactory and
 * lets it read its own subtree. WriteXml writes the attributes only for the All option and then
 * hands the children to childWriteXml. The public properties only read, so outside LoadFromXml the
 * fields never change.
 */
using System.Xml;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using Calranex.Aci;

#pragma warning disable 1591

namespace Calranex.Aci
{
    public class VnsDevCfg : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        /// <summary>
        /// Sets the four low bits of dirtyMask0 at once; this class's WriteXml tests no single bit,
        /// and under the Dirty option it only asks IsDirty whether to write at all.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        public VnsDevCfg() {
        }

        public VnsDevCfg(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 rather than OR-ing into it, so any bit above 0xf that was set
        /// before is cleared.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        public static string[] AccessPrivilege = new string[] {
                    "access-connectivity-l1",
                    "admin"};
        #region MO property declare
        public static readonly Calranex.Aci.AciPropertyMeta DnMeta = new Calranex.Aci.AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly Calranex.Aci.AciPropertyMeta LcOwnMeta = new Calranex.Aci.AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});

        public static readonly Calranex.Aci.AciPropertyMeta ModTsMeta = new Calranex.Aci.AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});

        public static readonly Calranex.Aci.AciPropertyMeta MonPolDnMeta = new Calranex.Aci.AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly Calranex.Aci.AciPropertyMeta NameMeta = new Calranex.Aci.AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{1,128}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly Calranex.Aci.AciPropertyMeta RnMeta = new Calranex.Aci.AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly Calranex.Aci.AciPropertyMeta StatusMeta = new Calranex.Aci.AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly Calranex.Aci.AciMoMeta Meta = new Calranex.Aci.AciMoMeta("VnsDevCfg", "vnsDevCfg", "devCfg", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new[] {"FaultCounts", "HealthInst", "VnsMFeature", "VnsMFolder"}, new[] {"access-connectivity-l1", "admin"}, new[] {DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta});
        #endregion

        #region Property readers
		protected internal string ChildAction { get { return this.childAction; } }

		public string LcOwn { get { return this.lcOwn; } }

		public string ModTs { get { return this.modTs; } }

		public string MonPolDn { get { return this.monPolDn; } }

		public string Name { get { return this.name; } }

        #endregion

        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "vnsDevCfg", option);
        }

        /// <summary>
        /// Returns without writing anything, not even an empty element, when option is Dirty and
        /// IsDirty reports false. Each attribute below is guarded by option == All, so a Dirty
        /// write yields a bare element holding only the children.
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
                // With rn empty and dn set, rn is derived from dn. The greedy pattern removes
                // everything up to the last slash outside square brackets: the balancing group d
                // counts open brackets, and (?(d)(?!)) rejects a slash while one is still open.
                // uni/a/devCfg gives devCfg; uni/x-[p/q] gives x-[p/q], since the slash inside the
                // brackets is skipped.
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
            // Read before the attribute loop because IsEmptyElement is only meaningful on the
            // element node; once MoveToNextAttribute sits on an attribute it reports false.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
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
                        case "rn":
                            // The derivation can only use a dn that appeared earlier among the
                            // attributes; an empty rn read before dn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept under their name with the first letter
                            // upper-cased; if Add throws, the catch stores the value through the
                            // indexer instead, replacing any existing entry.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children and no end tag, so reading on would consume
            // the parent's following nodes.
            if (isEmpty)
            {
                return;
            }
            // Text, whitespace and comments are skipped. The loop relies on each child's
            // LoadFromXml reading up to its own end tag, as the ones here do, so the next
            // EndElement it sees is this element's closing tag.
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
                object obj = ClassFactory.CreateObject(r.Name);
                this.child.Add((AciBase)obj);
                ((AciBase)obj).LoadFromXml(r, Acihandle);
            }
        }

		/// <summary>
		/// Returns the literal None; string.Format with no arguments leaves the text as is.
		/// </summary>
		public string MakePDn()
		{
            return string.Format("None");
        }
    }
}
#pragma warning restore 1591
