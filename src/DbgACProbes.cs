/*
 * Holds the container object that sits at "ac/probes" and groups DbgACProbe children, with active
 * and inactive counts and the usual status strings. LoadFromXml reads its attributes, keeps
 * unknown or unparseable ones in xtraProperty and builds each child element through ClassFactory.
 * WriteXml emits its own attributes only in All mode, then writes the children with the caller's
 * option. The static meta describes the class as read-only output and names DbgACProbe as its
 * child class.
 */
namespace Calranex.Aci
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Xml;
    using System.Text.RegularExpressions;
    
    
	public partial class DbgACProbes : ManagedObject
    {
/// <summary>Types allowed to access this class.</summary>
		public static string[] AccessPrivilege = new string[] {"admin","fabric-connectivity-mgmt","fabric-connectivity-util","fabric-equipment","ops","tenant-connectivity-mgmt","tenant-connectivity-util" };
		public DbgACProbes() : base()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public DbgACProbes(ManagedObject pMo) : base()
        {
            // Records the parent and then registers with it; pMo must not be null because
            // AddManagedObject is called on it.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


/// <summary>
/// Covers bits 0 to 3 (0xf); WriteXml here checks none of these bits, so after MarkDirty a Dirty
/// write still emits no attributes of this object.
/// </summary>
const uint FLD_MASK0 = (0xfu << 0);

        /// <summary>
        /// Maps each property name to a fixed position from 0 to 7, with the class name first and
        /// the rest in alphabetical order.
        /// </summary>
        static Dictionary<string, int> propertyIndex = new Dictionary<string, int>() {{ "Moclass", 0 }, { "ActvCnt", 1 }, { "Dn", 2 }, { "InactvCnt", 3 }, { "LcOwn", 4 }, { "ModTs", 5 }, { "Rn", 6 }, { "Status", 7 }, };

        public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
		
		private uint actvCnt;
        private string childAction;
        private uint inactvCnt;
        private string lcOwn;
        private string modTs;


		public uint ActvCnt {
			get {
				return this.actvCnt;
			}
		}
		protected internal string ChildAction {
			get {
				return this.childAction;
			}
		}
		public uint InactvCnt {
			get {
				return this.inactvCnt;
			}
		}
/// <summary>
        /// A value that defines where the ManagedObject is being configured.
		/// </summary>
		public string LcOwn {
			get {
				return this.lcOwn;
			}
		}
/// <summary>
        /// A value that identifies the last modification time stamp
		/// </summary>
		public string ModTs {
			get {
				return this.modTs;
			}
		}


		
		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
			return;
		}
			

		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
            WriteXml(w, "dbgACProbes", option);
        }

        /// <summary>
        /// Any option except All writes only the element tag and its children. A Dirty write also
        /// returns early when IsDirty reports no change.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("actvCnt", System.Xml.XmlConvert.ToString(this.actvCnt));
            }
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
                w.WriteAttributeString("inactvCnt", System.Xml.XmlConvert.ToString(this.inactvCnt));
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
                // Uses the same rn fallback as DbgACProbe: with an empty rn, the dn "ac/probes"
                // yields "probes", the part after the last slash outside square brackets.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn))?Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
	childWriteXml(w, option);
            w.WriteEndElement();
        }

		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
		{
			// Read before the attribute loop, because IsEmptyElement is false once the reader sits
			// on an attribute node.
			var isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try {
				// A count that XmlConvert.ToUInt32 cannot parse, such as a negative number or one
				// above 4294967295, jumps to the catch. The raw text then goes into xtraProperty
				// and the typed count is left unchanged.
				switch (r.Name) {						case "actvCnt":
							this.actvCnt = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;
						case "childAction":
							this.childAction = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "inactvCnt":
							this.inactvCnt = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;
						case "lcOwn":
							this.lcOwn = r.Value;
							break;
						case "modTs":
							this.modTs = r.Value;
							break;
						case "rn":
							// The empty-rn fallback reads this.dn, so it depends on dn having been
							// read earlier in the same element.
							this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn))?Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						default:
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
		}		if (isEmpty) return;
			// Each child element becomes an object from ClassFactory and is added before it loads
			// itself; the first end element reached closes this element.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;
			AciBase child = ClassFactory.CreateObject(r.Name);
			this.child.Add(child);
			child.LoadFromXml(r, Acihandle);
		}
		}

		

		
		public string MakePDn()
		{
		// With the rn "probes" from Meta, this gives the container's dn "ac/probes", the same
		// parent path that DbgACProbe.MakePDn returns.
		return string.Format("ac");
		}

		public static readonly  AciPropertyMeta ActvCntMeta = new AciPropertyMeta("ActvCnt", "actvCnt", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
		public static readonly  AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta InactvCntMeta = new AciPropertyMeta("InactvCnt", "inactvCnt", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295"});

		/// <summary>
		/// OutputOnly access and the single child class DbgACProbe; the rn pattern "probes" has no
		/// placeholders, so only one such container exists under "ac".
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("DbgACProbes", "dbgACProbes", "probes", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"DbgACProbe" }, new string[] {"admin", "fabric-connectivity-mgmt", "fabric-connectivity-util", "fabric-equipment", "ops", "tenant-connectivity-mgmt", "tenant-connectivity-util" }, new AciPropertyMeta[] { ActvCntMeta, DnMeta, InactvCntMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta });

		
    }
}
