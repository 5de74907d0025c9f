/*
 * Holds the attributes of a managed object named by its shard id and moves them between XML and
 * memory. LoadFromXml copies known attributes into private fields and stores unknown ones in
 * xtraProperty. It then creates each child element through ClassFactory, adds it to child and
 * recurses into it. WriteXml reverses this by emitting the fields as attributes and then the
 * children. The static metadata at the end describes each attribute and the rn template that
 * MakeRn follows.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq.Expressions;

namespace Calranex.Aci
{
    public class StatsShardExportSubJob : ManagedObject
    {

        public StatsShardExportSubJob()
        {
        }

        /// <summary>
        /// Links both ways: the parent is recorded on this object, and this object is added to the
        /// parent's collection, so the tree is connected from either end.
        /// </summary>
        public StatsShardExportSubJob(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets bits 0 through 3 (value 15) in one assignment, which replaces any earlier mask
        /// rather than adding bits to it.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        private string childAction;
        private string descr;
        private string details;
        private string expSt;
        private string jobState;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string shardId;
        /// <summary>
        /// 1|2|4|8 = 15; MarkDirty copies this whole value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (uint)1U << 0 | (uint)1U << 1 | (uint)1U << 2 | (uint)1U << 3;
        public static string[] AccessPrivilege = new string[] { "admin", "ops" };

        /// <summary>
        /// The properties have getters only, and the shown code assigns the backing fields only in
        /// LoadFromXml, so these values change only by loading XML.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction;}
        }

        public string Descr
        {
            get { return descr;}
        }

        public string Details
        {
            get { return details;}
        }

        public string ExpSt
        {
            get { return expSt;}
        }

        public string JobState
        {
            get { return jobState;}
        }

        public string LcOwn
        {
            get { return lcOwn;}
        }

        public string ModTs
        {
            get { return modTs;}
        }

        public string MonPolDn
        {
            get { return monPolDn;}
        }

        public string Name
        {
            get { return name;}
        }

        public string ShardId
        {
            get { return shardId;}
        }

        /// <summary>
        /// Appends without checking for duplicates, to the same child list that LoadFromXml fills.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "statsShardExportSubJob", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // With the Dirty option, an object that is not dirty writes nothing at all, neither
            // its element nor its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
            w.WriteStartElement(localName);
            // Every attribute is gated on the All option, so a Dirty write of a dirty object emits
            // the bare element and its children with no attributes.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("descr", descr); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("details", details); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("expSt", expSt); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("jobState", jobState); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("monPolDn", monPolDn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("name", name); }
            // When rn is empty but dn is set, rn is derived by deleting everything up to the last
            // slash outside square brackets. The balancing group d counts open brackets, and the
            // conditional rejects a match while any bracket is still open. For dn "a/b/sh-x" this
            // yields "sh-x". A dn with no slash outside brackets is written unchanged.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("shardId", shardId); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
            // Children are written before WriteEndElement so that they nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }


        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // IsEmptyElement must be read before moving to the attributes, because once the reader
            // sits on an attribute node it no longer reports the element as empty.
            Boolean fromStart = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
                try
                {
                    switch(r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "descr":
                            descr = r.Value;
                            break;
                        case "details":
                            details = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "expSt":
                            expSt = r.Value;
                            break;
                        case "jobState":
                            jobState = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        // An empty rn is derived from dn the same way WriteXml does it, but only
                        // if the dn attribute came earlier in the element; otherwise the empty
                        // value is kept.
                        case "rn":
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "shardId":
                            shardId = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Unrecognized attributes are kept under their name as passed through
                            // Utils.FirstCharUpper.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If any step in the switch throws, the attribute is stored in xtraProperty
                    // through the indexer instead of Add.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag, so reading on would consume nodes
            // that belong to the following siblings.
            if (fromStart) { return; }
            while(r.Read())
            {
                // Each child's LoadFromXml reads through its own end tag, so the first end element
                // seen at this level closes this element.
                if (r.NodeType == XmlNodeType.EndElement) { return; }
                if (r.NodeType != XmlNodeType.Element) { continue; }
                // The child type is chosen from the element name, and the child is added to the
                // list before it loads its own attributes and children.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Matches the Meta template "sh-{shardId}": shardId "local" gives "sh-local", and a null
        /// shardId gives "sh-".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("sh-{0}",shardId);
        }

        /// <summary>
        /// Returns the fixed text "None" whatever the object's state.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        /// <summary>
        /// Each property meta pairs the property name with its XML attribute name, together with
        /// its access kind, an optional pattern and a list of named constants. Descr, Name and
        /// Status are the ReadWrite ones; the rest are ReadOnly, apart from ShardId.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DetailsMeta = new AciPropertyMeta("Details", "details", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ExpStMeta = new AciPropertyMeta("ExpSt", "expSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "failed", "pending", "running", "skipped", "success"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta JobStateMeta = new AciPropertyMeta("JobState", "jobState", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "failed", "pending", "running", "skipped", "success"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// ShardId is the only Naming property, which is why MakeRn builds the rn from it alone.
        /// </summary>
        public static readonly AciPropertyMeta ShardIdMeta = new AciPropertyMeta("ShardId", "shardId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue", "local", "undefined"}, new string[] {"0-32"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Ties the class to the "statsShardExportSubJob" element name used by WriteXml and to the
        /// rn template that MakeRn follows. It lists twelve property metas; childAction is read and
        /// written as XML but has no entry here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("StatsShardExportSubJob", "statsShardExportSubJob", "sh-{shardId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin", "ops" }, new AciPropertyMeta[] { DescrMeta, DetailsMeta, DnMeta, ExpStMeta, JobStateMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, ShardIdMeta, StatusMeta });

    }

}
