/*
 * Holds values for one appliance, loaded from and written back to XML; outside code reads them
 * only through getters. LoadFromXml copies the element's attributes into the private fields and
 * keeps unknown or unparsable attributes in xtraProperty. It then builds nested elements through
 * ClassFactory until this element's end tag. WriteXml emits the same attributes only under the All
 * option, followed by the children. The static metadata at the end describes each property and the
 * rtInfo-{appliance} naming template that MakeRn follows.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Dynamic;
using System.Web;

namespace Calranex.Aci
{
	/// <summary>
	/// dn, rn, status, child, xtraProperty and dirtyMask0 are not declared here and come from the
	/// base class; this class adds only its own attribute fields and their metadata.
	/// </summary>
	public class VnsRTInfo : ManagedObject
	{   
        /// <summary>
        /// Naming value used by MakeRn. It is parsed as a 16-bit unsigned number, so text above
        /// 65535 fails to load into it.
        /// </summary>
        private ushort appliance;
        private string childAction;
        private string configured;
        private string firstHandshakeTime;
        /// <summary>
        /// This and the other int fields are parsed with XmlConvert.ToInt32. Text that is not a
        /// 32-bit integer leaves the field at its prior value and lands in xtraProperty instead.
        /// </summary>
        private int lastExitCode;
        private int lastExitSignal;
        private string lastHandshakeTime;
        private int lastPid;
        private string lastRestartTime;
        private string lcOwn;
        private string modTs;
        private string moduleStatus;
        private string monPolDn;
        private int pid;
        private int ppid;
        /// <summary>
        /// Kept as text even though the metadata lists named values for it, such as MaxAttempts and
        /// ResetTimeout.
        /// </summary>
        private string restartCnt;
        /// <summary>
        /// Low four bits set (15). The new modifier hides the base constant, so code in the base
        /// class still uses its own value while MarkDirty here uses this one.
        /// </summary>
        private new const uint FLD_MASK0 = 0b1111;

		public VnsRTInfo() : base()
		{                        
		}
		
		/// <summary>
		/// Links both ways: it records pMo as parent first, then adds itself to pMo. pMo must not
		/// be null, since its AddManagedObject is called directly.
		/// </summary>
		public VnsRTInfo(ManagedObject pMo) : base()
		{
			this.SetParentManagedObject (pMo);
			pMo.AddManagedObject (this);
		}
		
		/// <summary>
		/// Assigns the mask rather than ORing it in, so all four bits end up set whatever the
		/// earlier state.
		/// </summary>
		public override void MarkDirty()
		{
			this.dirtyMask0 = FLD_MASK0;
		}

        public ushort Appliance
		{
			get { return this.appliance; }
		}
		
		/// <summary>
		/// Visible only to the assembly and derived types. It has no entry in the metadata list,
		/// yet it is still read from and written to XML as the childAction attribute.
		/// </summary>
		protected internal string ChildAction
		{
			get { return this.childAction; }
		}
		
		public string Configured
		{
			get { return this.configured; }
		}
		
		public string FirstHandshakeTime
		{
			get { return this.firstHandshakeTime; }
		}
		
		public int LastExitCode
		{
			get { return this.lastExitCode; }
		}
		
		public int LastExitSignal
		{
			get { return this.lastExitSignal; }
		}
		
		public string LastHandshakeTime
		{
			get { return this.lastHandshakeTime; }
		}
		
		public int LastPid
		{
			get { return this.lastPid; }
		}
		
		public string LastRestartTime
		{
			get { return this.lastRestartTime; }
		}
		
		public string LcOwn
		{
			get { return this.lcOwn; }
		}
		
		public string ModTs
		{
			get { return this.modTs; }
		}
		
		public string ModuleStatus
		{
			get { return this.moduleStatus; }
		}
		
		public string MonPolDn
		{
			get { return this.monPolDn; }
		}
		
		public int Pid
		{
			get { return this.pid; }
		}
		
		public int Ppid
		{
			get { return this.ppid; }
		}
		
		public string RestartCnt
		{
			get { return this.restartCnt; }
		}
		
        /// <summary>
        /// Only appends to the child list; unlike the parent-taking constructor, it does not set
        /// mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Uses the element name vnsRTInfo, the same name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
            this.WriteXml(w, "vnsRTInfo", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, a clean object writes nothing at all, not even its children.
            if (option == WriteXmlOption.Dirty)
            {
                if (!this.IsDirty())
                    return;
            }
            // For any option other than All, every attribute test below fails, so a dirty object
            // under Dirty produces a bare element that holds only its children.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("appliance", System.Xml.XmlConvert.ToString(this.appliance));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("configured", this.configured);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("firstHandshakeTime", this.firstHandshakeTime);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastExitCode", System.Xml.XmlConvert.ToString(this.lastExitCode));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastExitSignal", System.Xml.XmlConvert.ToString(this.lastExitSignal));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastHandshakeTime", this.lastHandshakeTime);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastPid", System.Xml.XmlConvert.ToString(this.lastPid));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastRestartTime", this.lastRestartTime);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("moduleStatus", this.moduleStatus);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("monPolDn", this.monPolDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("pid", System.Xml.XmlConvert.ToString(this.pid));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ppid", System.Xml.XmlConvert.ToString(this.ppid));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("restartCnt", this.restartCnt);
            // When rn is empty but dn is set, rn is derived from dn. The regex tracks
            // square-bracket depth with a balancing group and, being greedy, strips everything up
            // to the last slash outside brackets. Example: uni/tn-a/rtInfo-5 gives rtInfo-5, and
            // a/rs-[b/c] gives rs-[b/c]. A dn with no such slash is left unchanged.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);
            // Children come after all attributes because XmlWriter accepts attributes only before
            // an element's content.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }		
		
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
    		// Read before moving onto the attributes, because IsEmptyElement is only meaningful
    		// while the reader sits on the element node itself.
    		var isEmptyElement = r.IsEmptyElement;
    		// The handle is stored before parsing and passed unchanged to every child loaded
    		// below.
    		SetHandle(Acihandle);
            // Reading attributes of the element
            while (r.MoveToNextAttribute())
            {
                // Any exception in the switch, from a failed number conversion or from the Add in
                // the default branch, is swallowed. The catch stores the raw text under the key
                // Utils.FirstCharUpper makes from the name. Example: appliance="70000" exceeds the
                // ushort maximum of 65535, so appliance keeps its previous value and 70000 is kept
                // in xtraProperty.
                try
                {
                    switch (r.Name)
                    {
                        case "appliance":
                            this.appliance = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "configured":
                            this.configured = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "firstHandshakeTime":
                            this.firstHandshakeTime = r.Value;
                            break;
                        case "lastExitCode":
                            this.lastExitCode = System.Xml.XmlConvert.ToInt32(r.Value);
                            break;
                        case "lastExitSignal":
                            this.lastExitSignal = System.Xml.XmlConvert.ToInt32(r.Value);
                            break;
                        case "lastHandshakeTime":
                            this.lastHandshakeTime = r.Value;
                            break;
                        case "lastPid":
                            this.lastPid = System.Xml.XmlConvert.ToInt32(r.Value);
                            break;
                        case "lastRestartTime":
                            this.lastRestartTime = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "moduleStatus":
                            this.moduleStatus = r.Value;
                            break;
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "pid":
                            this.pid = System.Xml.XmlConvert.ToInt32(r.Value);
                            break;
                        case "ppid":
                            this.ppid = System.Xml.XmlConvert.ToInt32(r.Value);
                            break;
                        case "restartCnt":
                            this.restartCnt = r.Value;
                            break;
                        case "rn":
                            // dn is available here only if the dn attribute came earlier in the
                            // element. If rn is empty and dn has not been read yet, rn takes the
                            // empty value as is. The regex is the same one WriteXml uses.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                            
                        default:
                            // Attributes this class does not model are kept rather than dropped.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's content.
            if (isEmptyElement)
                return;
            // Reading child managed objects if any
            while (r.Read())
            {
                // A child loaded by this same method returns on its own end tag, so the first end
                // tag met here closes this element.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                     return;
                 // Text, whitespace and comment nodes between children are skipped.
                 if (r.NodeType != System.Xml.XmlNodeType.Element)
                     continue;
                // The element name selects the class through ClassFactory. The new object joins
                // the child list before it loads its own attributes and subtree.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn()
		{
            // Example: appliance 3 gives rtInfo-3, matching the template in Meta.
            return string.Format("rtInfo-{0}", this.appliance.ToString());
        }
		public string MakePDn()
		{
		    // Always returns the literal None, because the format string has no placeholders.
		    return string.Format("None");
		}

		   /// <summary>
		   /// A separate, mutable array from the privilege list passed to Meta. Both hold the same
		   /// three names, so a change to one has to be repeated in the other.
		   /// </summary>
		   public static string[] AccessPrivilege = {"access-connectivity-l1","admin","nw-svc-device"};
        /// <summary>
        /// The only property marked Naming, matching the single placeholder in Meta's
        /// rtInfo-{appliance} template.
        /// </summary>
        public static readonly 
		     AciPropertyMeta
		     ApplianceMeta = new AciPropertyMeta("Appliance", "appliance", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming , null, null, null, new string[] {}, new string[] {"0-4294967295"});
		     /// <summary>
		     /// The accepted spellings are true, false, yes and no, plus defaultValue.
		     /// </summary>
		     public static readonly 
		     AciPropertyMeta
		     ConfiguredMeta = new AciPropertyMeta("Configured", "configured", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
		     public static readonly 
		     AciPropertyMeta
		     DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		     /// <summary>
		     /// The pattern accepts a four-digit year, month 01-12, day 00-31, a T, hours 00-23,
		     /// minutes and seconds. It also allows an optional three-digit fraction and an
		     /// optional offset written with a plus sign. The same pattern recurs for the other
		     /// time values.
		     /// </summary>
		     public static readonly 
		     AciPropertyMeta
		     FirstHandshakeTimeMeta = new AciPropertyMeta("FirstHandshakeTime", "firstHandshakeTime", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue"}, new string[] {"0-4294967295"});
		     public static readonly 
		     AciPropertyMeta
		     LastExitCodeMeta = new AciPropertyMeta("LastExitCode", "lastExitCode", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, null, new string[] {}, new string[] {"0-4294967295"});
		     public static readonly 
		     AciPropertyMeta
		     LastExitSignalMeta = new AciPropertyMeta("LastExitSignal", "lastExitSignal", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, null, new string[] {}, new string[] {"0-4294967295"});
		     public static readonly 
		     AciPropertyMeta
		     LastHandshakeTimeMeta = new AciPropertyMeta("LastHandshakeTime", "lastHandshakeTime", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		     public static readonly 
		     AciPropertyMeta
		     LastPidMeta = new AciPropertyMeta("LastPid", "lastPid", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, null, new string[] {}, new string[] {"0-4294967295"});
		     public static readonly 
		     AciPropertyMeta
		     LastRestartTimeMeta = new AciPropertyMeta("LastRestartTime", "lastRestartTime", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		     public static readonly 
		     AciPropertyMeta
		     LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		     /// <summary>
		     /// Besides the time pattern, never is also listed as an accepted value.
		     /// </summary>
		     public static readonly 
		     AciPropertyMeta
		     ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		     public static readonly 
		     AciPropertyMeta
		     ModuleStatusMeta = new AciPropertyMeta("ModuleStatus", "moduleStatus", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, null, new string[] {"attachEndpoint", "attachNetwork", "clear", "clusterAudit", "clusterModify", "defaultValue", "detachEndpoint", "detachNetwork", "deviceAudit", "deviceCounters", "deviceHealth", "deviceModify", "deviceValidate", "serviceAudit", "serviceCounters", "serviceHealth", "serviceModify"}, new string[] {"0-4294967295"});
		     public static readonly 
		     AciPropertyMeta
		     MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		     public static readonly 
		     AciPropertyMeta
		     PidMeta = new AciPropertyMeta("Pid", "pid", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, null, new string[] {}, new string[] {"0-4294967295"});
		     public static readonly 
		     AciPropertyMeta
		     PpidMeta = new AciPropertyMeta("Ppid", "ppid", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, null, new string[] {}, new string[] {"0-4294967295"});
		     public static readonly 
		     AciPropertyMeta
		     RestartCntMeta = new AciPropertyMeta("RestartCnt", "restartCnt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, null, new string[] {"MaxAttempts", "ResetTimeout", "defaultValue"}, new string[] {"0-4294967295"});
		     public static readonly 
		     AciPropertyMeta
		     RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		     /// <summary>
		     /// The only ReadWrite property here. Its pattern allows up to three of created,
		     /// modified and deleted joined by commas, for example created,modified.
		     /// </summary>
		     public static readonly 
		     AciPropertyMeta
		     StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite , null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Static initialisers run in text order, so Meta must stay below every property meta it
        /// lists, or those entries would still be null when the array is built. The list has 18
        /// entries and leaves out childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta ("VnsRTInfo", "vnsRTInfo", "rtInfo-{appliance}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, 
		      new string[] {"access-connectivity-l1","admin","nw-svc-device"}, 
		      new AciPropertyMeta[] {ApplianceMeta, ConfiguredMeta, DnMeta, FirstHandshakeTimeMeta, LastExitCodeMeta, LastExitSignalMeta, LastHandshakeTimeMeta, LastPidMeta, LastRestartTimeMeta, LcOwnMeta, ModTsMeta, ModuleStatusMeta, MonPolDnMeta, PidMeta, PpidMeta, RestartCntMeta, RnMeta, StatusMeta}
		     );
	}
}
