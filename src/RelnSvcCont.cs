/*
 * Models a relnSvcCont managed object that is named by a numeric service id and a shard number,
 * and converts it to and from XML. LoadFromXml fills string fields directly and parses shard and
 * svc with XmlConvert. Any attribute that fails to parse, or has no field, ends up in xtraProperty
 * as raw text. WriteXml formats the two numbers back with XmlConvert and writes children after the
 * attributes. MakeRn joins svc and shard into the relative name.
 */
namespace Calranex.Aci
{
    using System;
    using System.Text.RegularExpressions;
    using System.Collections.Generic;
    using System.Xml;
    using System.ComponentModel.DataAnnotations;
    using System.Web;

    public class RelnSvcCont : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        /// <summary>
        /// A byte, so it holds only 0 to 255; larger input fails to parse on load.
        /// </summary>
        private byte shard;
        private uint svc;
        /// <summary>
        /// The four low bits of dirtyMask0, all of which MarkDirty sets.
        /// </summary>
        private const uint FLD_MASK0 = 15U;
        private static Dictionary<string, int> propertyIndex;

        public RelnSvcCont()
        {
        }

        /// <summary>
        /// Records pMo as the parent and registers this object among pMo's managed objects.
        /// </summary>
        public RelnSvcCont(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites the whole mask with 15. In this class the mask only matters through IsDirty,
        /// because every attribute write below requires All.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        public byte Shard
        {
            get
            {
                return this.shard;
            }
        }

        /// <summary>
        /// Has no setter; only LoadFromXml assigns svc, so a constructed object keeps 0 until it is
        /// loaded.
        /// </summary>
        public uint Svc
        {
            get
            {
                return this.svc;
            }
        }

        /// <summary>
        /// Adds to the child list without setting mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Writes under the element name relnSvcCont.
            this.WriteXml(w, "relnSvcCont", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, a clean object and its whole subtree are left out.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty())) {
                return;
            }

            w.WriteStartElement(localName);
            // Each attribute requires All; under Dirty only the element tag and any dirty children
            // are produced.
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
                // An empty rn falls back to dn minus its prefix up to the last slash outside
                // brackets; for example, dn uni/x/svccont-5-2 yields svccont-5-2.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && (!string.IsNullOrEmpty(this.dn))) ? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn);
            }

            if (option == WriteXmlOption.All) {
                // XmlConvert gives culture-independent digits, which ToByte reads back on load.
                w.WriteAttributeString("shard", XmlConvert.ToString(this.shard));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("svc", XmlConvert.ToString(this.svc));
            }

            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured first, because once the reader moves onto attributes IsEmptyElement no
            // longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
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
                        // Uses dn only if dn came earlier among the attributes; if not, this.dn is
                        // still null and the empty rn is kept.
                        this.rn = (string.IsNullOrEmpty(r.Value) && (!string.IsNullOrEmpty(this.dn))) ? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                        break;

                    case "shard":
                        // A value outside 0 to 255 or one that is not a number throws here. The
                        // catch then stores the text under Shard in xtraProperty, and shard keeps
                        // its previous value. For example, shard="300" leaves shard at 0 on a new
                        // object.
                        this.shard = XmlConvert.ToByte(r.Value);
                        break;

                    case "status":
                        this.status = r.Value;
                        break;

                    case "svc":
                        // Same fallback as shard, but with the uint range 0 to 4294967295; a
                        // negative value such as -1 fails.
                        this.svc = XmlConvert.ToUInt32(r.Value);
                        break;

                    default:
                        // Unknown attributes go to xtraProperty; this class's WriteXml does not
                        // emit them.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                        break;
                    }
                } catch {
                        // The indexer stores the raw text even when the Add or a parse above
                        // threw, so one bad attribute does not stop the load.
                        this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children to read, and reading further would run into
            // the parent's nodes.
            if (isEmpty) {
                return;
            }

            // Loops until this element's end tag; each nested element is handed to a new child,
            // which reads its own subtree.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }

                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // ClassFactory chooses the child's class from the element name; the child is
                // listed before it loads.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r,Acihandle);
            }
        }

        public override string MakeRn()
        {
            // For example, svc 5 and shard 2 give svccont-5-2, the same shape as the
            // svccont-{svc}-{shard} pattern in Meta.
            return string.Format("svccont-{0}-{1}",this.svc.ToString(),this.shard.ToString());
        }

        public string MakePDn()
        {
            // Always returns the literal text None.
            return string.Format("None");
        }

        public static string[] AccessPrivilege = new string[]{"admin"};

        // Property metadata

        public static readonly AciPropertyMeta DnMeta     = new AciPropertyMeta("Dn",     "dn",     typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  (uint?)0U, (uint?)256U,null, new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta  = new AciPropertyMeta("LcOwn",  "lcOwn",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null,      null,      null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta  = new AciPropertyMeta("ModTs",  "modTs",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null,      null,      "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta     = new AciPropertyMeta("Rn",     "rn",     typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  (uint?)0U, (uint?)256U,null, new string[]{},new string[]{"0-4294967295"});
        /// <summary>
        /// Shard and Svc are both Naming properties, and MakeRn uses both of them.
        /// </summary>
        public static readonly AciPropertyMeta ShardMeta  = new AciPropertyMeta("Shard",  "shard",  typeof(byte),   _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,   null,      null,      null, new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,      null,      "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta SvcMeta    = new AciPropertyMeta("Svc",    "svc",    typeof(uint),   _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,   null,      null,      null, new string[]{},new string[]{"0-4294967295"});

        /// <summary>
        /// Marks the class OutputOnly with admin privilege and lists its seven property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("RelnSvcCont", "relnSvcCont", "svccont-{svc}-{shard}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"RelnRelTaskCont"}, new string[]{"admin"}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, ShardMeta, StatusMeta, SvcMeta});
    }
}
