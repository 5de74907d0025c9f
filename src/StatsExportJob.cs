/*
 * Models a read-only export job object that sits under a parent managed object and converts to and
 * from an XML element named statsExportJob. Loading reads each known attribute straight into a
 * private field, sends unknown or failing attributes into the inherited extra-property map, then
 * builds a child object through ClassFactory for every nested element. Writing emits attributes
 * only in All mode, then hands the same option to childWriteXml for the children. The relative
 * name is built from destPolDn, so that field must be set by the two-argument constructor or by
 * loading; while it is null, MakeRn yields "job-[]".
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;


namespace Calranex.Aci {
 /// <summary>
 /// Exposes only getters, so after construction its fields change only through LoadFromXml or the
 /// destPolDn constructor argument; the Meta below marks the class OutputOnly to match.
 /// </summary>
 public class StatsExportJob : ManagedObject {
        #region Constructors
        public StatsExportJob() { }
       
        /// <summary>
        /// Calls SetParentManagedObject on this object and AddManagedObject on pMo; pMo must not be
        /// null, since the second call dereferences it.
        /// </summary>
        public StatsExportJob(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
       
        /// <summary>
        /// Same as the one-argument form, plus it stores the naming value that MakeRn puts between
        /// the brackets; for example "abc" gives the rn "job-[abc]".
        /// </summary>
        public StatsExportJob(ManagedObject pMo, string destPolDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.destPolDn = destPolDn;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Replaces the mask with 0xf, setting the four low bits at once and clearing any others;
        /// with no setters in this class, this is the only member here that changes dirtyMask0.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        /// <summary>
        /// The brackets let the naming value contain slashes: for destPolDn "x/y" the rn is
        /// "job-[x/y]", and the rn derivation in WriteXml and LoadFromXml skips slashes inside
        /// brackets.
        /// </summary>
        public override string MakeRn() { return string.Format("job-[{0}]", destPolDn); }

        public string MakePDn() { return "statexpst"; }
        #endregion

        #region Properties
        protected internal string ChildAction { get { return childAction; } }
        /// <summary>
        /// Holds the same two privileges as the Meta declaration below; as a static array, one
        /// instance is shared across all objects of this class.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "ops" };

        private string childAction;
        public string Descr { get { return descr; } }
        public string DestPolDn { get { return destPolDn; } }
        public string Details { get { return details; } }
        public string ExpSt { get { return expSt; } }
        public string JobState { get { return jobState; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string MonPolDn { get { return monPolDn; } }
        public string Name { get { return name; } }


        
        private string descr;
        private string destPolDn;
        private string details;
        private string expSt;
        private string jobState;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        
        /// <summary>
        /// Covers bits 0x1, 0x2, 0x4 and 0x8 only, which StatsExportP's WriteXml tests for dn, rn,
        /// status and extra properties; nothing here is writable, so there are no field-specific
        /// bits.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        #endregion

      
        /// <summary>
        /// Appends to the same child collection that LoadFromXml fills, without changing the parent
        /// link of mo.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add(mo); }
       
        /// <summary>
        /// Uses statsExportJob as the element name, the same XML name the Meta declaration gives.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "statsExportJob", option);
       }

        public override void WriteXml(XmlWriter w, string localName,
            WriteXmlOption option = WriteXmlOption.All) {
            // A clean object in Dirty mode emits nothing at all, not even an empty element, so its
            // children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Attributes are written only when option is All. In any other mode the element and its
            // children are written with no attributes.
            if (option == WriteXmlOption.All) 
              w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) 
              w.WriteAttributeString("descr", this.descr);
            if (option == WriteXmlOption.All) 
              w.WriteAttributeString("destPolDn", this.destPolDn);
            if (option == WriteXmlOption.All) 
              w.WriteAttributeString("details", this.details);
            if (option == WriteXmlOption.All) 
              w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) 
              w.WriteAttributeString("expSt", this.expSt);
            if (option == WriteXmlOption.All) 
              w.WriteAttributeString("jobState", this.jobState);
            if (option == WriteXmlOption.All) 
              w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) 
              w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) 
              w.WriteAttributeString("monPolDn", this.monPolDn);
            if (option == WriteXmlOption.All) 
              w.WriteAttributeString("name", this.name);
            // When rn is empty but dn is set, rn is derived from dn: the balancing group d counts
            // open brackets, the greedy match runs to the last slash outside all brackets, and
            // that prefix is removed. For dn "a/b/job-[x/y]" this gives "job-[x/y]"; a dn with no
            // slash outside brackets is returned unchanged.
            if (option == WriteXmlOption.All)
              w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)
             ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All) 
              w.WriteAttributeString("status", this.status);
            
            // Children come after every attribute because XmlWriter requires attributes before any
            // child content; the same option is passed on.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
       
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop, because once the reader sits on an attribute
            // IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Each attribute is handled inside its own try, so one bad value does not stop the
            // rest from loading; fields are assigned directly, with no validation and no dirty
            // bits raised.
            while (r.MoveToNextAttribute()) { try {
                    switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value; break;
                    case "descr":
                        this.descr = r.Value; break;
                    case "destPolDn":
                        this.destPolDn = r.Value; break;
                    case "details":
                        this.details = r.Value; break;
                    case "dn":
                        this.dn = r.Value; break;
                    case "expSt":
                        this.expSt = r.Value; break;
                    case "jobState":
                        this.jobState = r.Value; break;
                    case "lcOwn":
                        this.lcOwn = r.Value; break;
                    case "modTs":
                        this.modTs = r.Value; break;
                    case "monPolDn":
                        this.monPolDn = r.Value; break;
                    case "name":
                        this.name = r.Value; break;
                    case "rn":
                       // The fallback uses the dn already read, so it works only when the dn
                       // attribute comes before rn in the element; an empty rn read before dn
                       // stays empty.
                       this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)
                       ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                    case "status":
                        this.status = r.Value; break;

                    default:
                        // Attributes not listed above are kept in xtraProperty, keyed by
                        // Utils.FirstCharUpper of the attribute name.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    // Reached when anything in the switch throws, for example if Add rejects a key
                    // already present; the indexer then stores or overwrites the raw value, so a
                    // later value replaces an earlier one.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no end tag, so reading further would consume nodes that belong
            // to the parent or to siblings.
            if (empty)
                return;
            while (r.Read()) {

                // Treating the first end tag as this element's own relies on each child's
                // LoadFromXml reading through its own end tag before it returns.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase mo = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it stays in the collection even if its
                // own LoadFromXml throws.
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }
        #region Meta
         /// <summary>
         /// Each property meta gives the C# and XML names, type, version and access kind, then a
         /// validation pattern, allowed named values and a range; Descr allows 0 to 128 characters
         /// from the listed set.
         /// </summary>
         public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta DestPolDnMeta = new AciPropertyMeta("DestPolDn", "destPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0x0u, 0x100u, null, new string[] {  }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta DetailsMeta = new AciPropertyMeta("Details", "details", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 0x200u, null, new string[] {  }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] {  }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta ExpStMeta = new AciPropertyMeta("ExpSt", "expSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue",  "failed",  "pending",  "running",  "skipped",  "success"  }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta JobStateMeta = new AciPropertyMeta("JobState", "jobState", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue",  "failed",  "pending",  "running",  "skipped",  "success"  }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue",  "implicit",  "local",  "policy",  "replica",  "resolveOnBehalf"  }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue",  "never"  }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] {  }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] {  }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295"  });

        /// <summary>
        /// The rn pattern job-{[DestPolDn]} has the same shape as MakeRn's output, and four child
        /// class names are listed for objects nested under a job.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("StatsExportJob", "statsExportJob", "job-{[DestPolDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  "FaultCounts",  "FaultInst",  "HealthInst",  "StatsShardExportSubJob"  }, new string[] { "admin", "ops" }, new AciPropertyMeta[] {  DescrMeta,  DestPolDnMeta,  DetailsMeta,  DnMeta,  ExpStMeta,  JobStateMeta,  LcOwnMeta,  ModTsMeta,  MonPolDnMeta,  NameMeta,  RnMeta,  StatusMeta   });
        #endregion
    }
}
