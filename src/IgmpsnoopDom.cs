using System;
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;
using System.Runtime.Versioning;
using System.ComponentModel.DataAnnotations;
using System.Security.Cryptography.X509Certificates;

namespace Calranex.Aci
{
    /// <summary>
    /// Client model of one IGMP snooping domain, named by its encap under the fixed parent path,
    /// which loads from and writes to controller XML.
    /// </summary>
    public class IgmpsnoopDom : ManagedObject
    {
        private string childAction;
        private string ctrl;
        private string encap;
        private string flags;
        private string fwdMode;
        private string grpFlushTs;
        private uint id;
        private string lcOwn;
        private string modTs;
        private uint mrtrEpgId;
        private string name;
        private string nextQueryExpTs;
        private string nextQueryTs;
        private uint numMcGrp;
        private uint numRtrIf;
        private uint numSrcGrp;
        /// <summary>
        /// Mask of the four low bits, 0x0F, applied as a whole by MarkDirty.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0x0Fu;

      /// <exclude/>
        public IgmpsnoopDom()
        {
        }

      /// <exclude/>
        public IgmpsnoopDom (ManagedObject pMo)
        {
            // The parent link is set before the object is added to the parent's child list.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
      /// <exclude/>
        public IgmpsnoopDom (ManagedObject pMo, string encap)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // Encap is the naming value that MakeRn builds the relative name from.
            this.encap = encap;
        }
// BEGIN_CODE - added for Custom C# code
//Function to add child object to parent class object
        public void AddChild(ManagedObject mo)
        {
            // The child is appended without any check on its class or on duplicates.
            child.Add(mo);
        }
public override void MarkDirty() {
         // Sets the four low bits of the first dirty mask, so IsDirty reports true and a
         // Dirty-mode write is not skipped.
         dirtyMask0 = FLD_MASK0;

      }
        
// END_CODE - added for Custom C# code

        /// <summary>
            ///<para>provide a getter for child_action. </para>
            /// <para>A read-only property that describes the action that is used for object creation or deletion. Possible values include: none, created, deleted, modified, or ignore.<br/><b>Note</b>: This property is read-only.</para>
            ///</summary>

        protected internal string ChildAction {
          get {
            return this.childAction;
          }
        }
        /// <summary>
            ///<para>provide a getter for ctrl. </para>
            /// <para>Protocol IGMP snooping Querier Params , Querier Params , Querier Configuration<br/> label: IGMP Querier Mode
            ///Type: Collection  of ((querier|fast-leave|defaultValue|opt-flood),){0,3}(querier|fast-leave|defaultValue|opt-flood){0,1};comma separated. Will concatenate all the selected options
            ///<br/>Range: 0 - 4294967295</para>
            ///</summary>

        public string Ctrl {
          get {
            return this.ctrl;
          }
        }
        /// <summary>
            ///<para>provide a getter for encap. </para>
            /// <para>Protocol IGMP snooping Database , Bridge Domain , Encapsulation<br/> label: Encapsulation
            ///Type: String of (unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)
            ///<br/>Range: 0 - 4294967295</para>
            ///</summary>

        public string Encap {
          get {
            return this.encap;
          }
        }
        /// <summary>
            ///<para>provide a getter for flags. </para>
            /// <para>Protocol IGMP snooping Operational Config , Operational Config , Operational Flags<br/> label: Operational  Flags
            ///Type: Collection  of ((defaultValue|v12r-supr|v3r-supr|eht|llg-supr|vpc),){0,5}(defaultValue|v12r-supr|v3r-supr|eht|llg-supr|vpc){0,1};comma separated. Will concatenate all the selected options
            ///<br/>Range: 0 - 4294967295</para>
            ///</summary>

        public string Flags {
          get {
            return this.flags;
          }
        }
        /// <summary>
            ///<para>provide a getter for fwd_mode. </para>
            /// <para>Protocol IGMP snooping Querier Params , Querier Params , Querier Forwarding Mode<br/> label: Forwarding Mode
            ///Type: Mode (defaultValue|ip|mac)
            ///Valid values are:
            ///<br/>Range: 0 - 4294967295</para>
            ///</summary>

        public string FwdMode {
          get {
            return this.fwdMode;
          }
        }
        /// <summary>
            ///<para>provide a getter for grp_flush_ts. </para>
            /// <para>Protocol IGMP snooping IGMP snooping To Flood Stale Groups , IGMP snooping To Flood Stale Groups , Protocol IGMP snooping To Flood Stale Groups<br/> label: Protocol IGMP snooping To Flood Stale Groups
            ///Type: string of ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?
            ///<br/>Range: 0 - 4294967295</para>
            ///</summary>

        public string GrpFlushTs {
          get {
            return this.grpFlushTs;
          }
        }
        /// <summary>
            ///<para>provide a getter for id. </para>
            /// <para>Protocol IGMP snooping Querier Params , Querier Params , Configuration ID<br/> label: Configuration ID
            ///Type: uint
            ///Valid values are:
            ///<br/>Range: 1 - 4096</para>
            ///</summary>

        public uint Id {
          get {
            return this.id;
          }
        }
        /// <summary>
            ///<para>provide a getter for lc_own. </para>
            /// <para>Protocol IGMP snooping Querier Operational Info , Querier Operational Info , Owner<br/> label: Owner
            ///Type: Enum (defaultValue|implicit|local|policy|replica|resolveOnBehalf)
            ///Valid values are:
            ///defaultValue
            ///implicit
            ///local
            ///policy
            ///replica
            ///resolveOnBehalf
            ///<br/>Range: 0 - 4294967295</para>
            ///</summary>

        public string LcOwn {
          get {
            return this.lcOwn;
          }
        }
        /// <summary>
            ///<para>provide a getter for mod_ts. </para>
            /// <para>Protocol IGMP snooping Querier Operational Info , Querier Operational Info , Modified time<br/> label: Modified time
            ///Type: Date (defaultValue|never)|string of ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?
            ///Valid values are:
            ///defaultValue
            ///never
            ///<br/>Range: 0 - 4294967295</para>
            ///</summary>

        public string ModTs {
          get {
            return this.modTs;
          }
        }
        /// <summary>
            ///<para>provide a getter for mrtr_epg_id. </para>
            /// <para>Protocol IGMP snooping Database , Bridge Domain , Mrouter EPG ID<br/> label: Mrouter EPG ID
            ///Type: uint
            ///Valid values are:
            ///<br/>Range: 1 - 4096</para>
            ///</summary>

        public uint MrtrEpgId {
          get {
            return this.mrtrEpgId;
          }
        }
        /// <summary>
            ///<para>provide a getter for name. </para>
            /// <para>Protocol IGMP snooping Querier Params , Querier Params , Querier Label<br/> label: Querier Label
            ///Type: string of .{0,128}
            ///<br/>Range: 0 - 128</para>
            ///</summary>

        public string Name {
          get {
            return this.name;
          }
        }
    /// <summary>
            ///<para>provide a getter for next_query_exp_ts. </para>
            /// <para>Protocol IGMP snooping Querier Operational Info , Querier Operational Info , Next querier EXPIRY time<br/> label: Next querier EXPIRY time
            ///Type: string of ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?
            ///<br/>Range: 0 - 4294967295</para>
            ///</summary>

        public string NextQueryExpTs {
          get {
            return this.nextQueryExpTs;
          }
        }
        /// <summary>
            ///<para>provide a getter for next_query_ts. </para>
            /// <para>Protocol IGMP snooping Querier Operational Info , Querier Operational Info , Next querier send time<br/> label: Next querier send time
            ///Type: string of ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?
            ///<br/>Range: 0 - 4294967295</para>
            ///</summary>

        public string NextQueryTs {
          get {
            return this.nextQueryTs;
          }
        }
        /// <summary>
            ///<para>provide a getter for num_mc_grp. </para>
            /// <para>Protocol IGMP snooping Database Stats , Database Statistics , Multicast Group<br/> label: Multicast Group
            ///Type: uint
            ///Valid values are:
            ///<br/>Range: 0 - 4294967295</para>
            ///</summary>

        public uint NumMcGrp {
          get {
            return this.numMcGrp;
          }
        }
        /// <summary>
            ///<para>provide a getter for num_rtr_if. </para>
            /// <para>Protocol IGMP snooping Database Stats , Database Statistics , Router<br/> label: Router
            ///Type: uint
            ///Valid values are:
            ///<br/>Range: 0 - 4294967295</para>
            ///</summary>

        public uint NumRtrIf {
          get {
            return this.numRtrIf;
          }
        }
        /// <summary>
            ///<para>provide a getter for num_src_grp. </para>
            /// <para>Protocol IGMP snooping Database Stats , Database Statistics , Multicast (S,G)<br/> label: Multicast (S,G)
            ///Type: uint
            ///Valid values are:
            ///<br/>Range: 0 - 4294967295</para>
            ///</summary>

        public uint NumSrcGrp {
          get {
            return this.numSrcGrp;
          }
        }
                   
        /// <exclude/>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
          this.WriteXml(w, "igmpsnoopDom", option);
        }
    
        /// <exclude/>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, not even an empty element.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
              return;
            }

			w.WriteStartElement(localName);
					// Every attribute is written only in All mode, so a Dirty write of a dirty
					// object emits a bare element plus whatever its children write.
					if (option == WriteXmlOption.All)
						{
							w.WriteAttributeString("childAction", this.childAction);
						}

					if (option == WriteXmlOption.All)
						{
							w.WriteAttributeString("ctrl", this.ctrl);
						}

					if (option == WriteXmlOption.All)
						{
							w.WriteAttributeString("dn", this.dn);
						}

					if (option == WriteXmlOption.All)
						{
							w.WriteAttributeString("encap", this.encap);
						}

					if (option == WriteXmlOption.All)
						{
							w.WriteAttributeString("flags", this.flags);
						}

					if (option == WriteXmlOption.All)
						{
							w.WriteAttributeString("fwdMode", this.fwdMode);
						}

					if (option == WriteXmlOption.All)
						{
							w.WriteAttributeString("grpFlushTs", this.grpFlushTs);
						}

					if (option == WriteXmlOption.All)
						{
							// Numeric fields are written with XmlConvert so the text is
							// culture-invariant and round-trips with the ToUInt32 calls in
							// LoadFromXml.
							w.WriteAttributeString("id", XmlConvert.ToString(this.id));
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
							w.WriteAttributeString("mrtrEpgId", XmlConvert.ToString(this.mrtrEpgId));
						}

					if (option == WriteXmlOption.All)
						{
							w.WriteAttributeString("name", this.name);
						}

					if (option == WriteXmlOption.All)
						{
							w.WriteAttributeString("nextQueryExpTs", this.nextQueryExpTs);
						}

					if (option == WriteXmlOption.All)
						{
							w.WriteAttributeString("nextQueryTs", this.nextQueryTs);
						}

					if (option == WriteXmlOption.All)
						{
							w.WriteAttributeString("numMcGrp", XmlConvert.ToString(this.numMcGrp));
						}

					if (option == WriteXmlOption.All)
						{
							w.WriteAttributeString("numRtrIf", XmlConvert.ToString(this.numRtrIf));
						}

					if (option == WriteXmlOption.All)
						{
							w.WriteAttributeString("numSrcGrp", XmlConvert.ToString(this.numSrcGrp));
						}

					if (option == WriteXmlOption.All)
						{
							// Falls back to the last path segment of dn when rn is empty, so a dn
							// of "sys/igmpsnoop/inst/dom-[vlan-10]" yields rn "dom-[vlan-10]"; a
							// null dn leaves rn as it is.
							w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
						}

					if (option == WriteXmlOption.All)
						{
							w.WriteAttributeString("status", this.status);
						}

				// Children are written after all attributes, because attributes cannot follow
				// child content in an XmlWriter.
				this.childWriteXml(w, option);
			w.WriteEndElement();

    }

        /// <exclude/>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read before MoveToNextAttribute moves the reader onto
            // attributes, where it no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);

            // Attributes are applied in document order, and a later attribute of the same name
            // overwrites an earlier one.
            while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{

                    case "childAction":
                      this.childAction = r.Value;
                      continue;
                    case "ctrl":
                      this.ctrl = r.Value;
                      continue;
                    case "dn":
                      this.dn = r.Value;
                      continue;
                    case "encap":
                      this.encap = r.Value;
                      continue;
                    case "flags":
                      this.flags = r.Value;
                      continue;
                    case "fwdMode":
                      this.fwdMode = r.Value;
                      continue;
                    case "grpFlushTs":
                      this.grpFlushTs = r.Value;
                      continue;
                    case "id":
                      // XmlConvert.ToUInt32 throws on empty, negative or out-of-range text; the
                      // catch below keeps such values as extra properties and leaves the field at
                      // its previous value.
                      this.id = XmlConvert.ToUInt32(r.Value);
                      continue;
                    case "lcOwn":
                      this.lcOwn = r.Value;
                      continue;
                    case "modTs":
                      this.modTs = r.Value;
                      continue;
                    case "mrtrEpgId":
                      this.mrtrEpgId = XmlConvert.ToUInt32(r.Value);
                      continue;
                    case "name":
                      this.name = r.Value;
                      continue;
                    case "nextQueryExpTs":
                      this.nextQueryExpTs = r.Value;
                      continue;
                    case "nextQueryTs":
                      this.nextQueryTs = r.Value;
                      continue;
                    case "numMcGrp":
                      this.numMcGrp = XmlConvert.ToUInt32(r.Value);
                      continue;
                    case "numRtrIf":
                      this.numRtrIf = XmlConvert.ToUInt32(r.Value);
                      continue;
                    case "numSrcGrp":
                      this.numSrcGrp = XmlConvert.ToUInt32(r.Value);
                      continue;
                    case "rn":
                      // An empty rn attribute is replaced by the last segment of dn, so this only
                      // works if dn was read earlier in the attribute order; otherwise rn stays
                      // empty.
                      this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                      continue;
                    case "status":
                      this.status = r.Value;
                      continue;

                    default:
						this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                      continue;
					}
				}
				catch (Exception)
				{
					// Any attribute whose value fails to parse, such as a non-numeric id, is kept
					// as an extra property instead of aborting the load, so one bad value never
					// loses the rest of the object.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// A self-closing element has no children and no end tag, so reading on would consume
			// nodes belonging to the parent.
			if (isEmpty) {
				return;
			}

			 // Each child element is created by its tag name and loads itself, consuming up to its
			 // own end tag; the first end tag seen here is therefore this element's own and ends
			 // the load.
			 while (r.Read())
			{
			if (r.NodeType == XmlNodeType.EndElement)
				return;

			// Text, whitespace and comments between children are skipped.
			if (r.NodeType != XmlNodeType.Element)
				continue;

			// Every child element is added to the child list, whatever its class, before it loads.
			AciBase ch = ClassFactory.CreateObject(r.Name);
			child.Add(ch);
			ch.LoadFromXml(r,Acihandle);

			}
		
        }
		
        /// <exclude/>
		public override string MakeRn()
		{
			// The relative name embeds the encap, so an encap of "vlan-10" gives "dom-[vlan-10]";
			// a null encap gives "dom-[]".
			return string.Format("dom-[{0}]", this.encap);
		}
		
        /// <exclude/>
		public string MakePDn()
		{
			// The parent path is fixed and does not depend on any field of this object.
			return string.Format("sys/igmpsnoop/inst");
		}
        /// <exclude/>
		public static readonly AciMoMeta Meta;
        /// <exclude/>
		public static readonly AciPropertyMeta CtrlMeta;
        /// <exclude/>
		public static readonly AciPropertyMeta DnMeta;
        /// <exclude/>
		public static readonly AciPropertyMeta EncapMeta;
        /// <exclude/>
		public static readonly AciPropertyMeta FlagsMeta;
        /// <exclude/>
		public static readonly AciPropertyMeta FwdModeMeta;
        /// <exclude/>
		public static readonly AciPropertyMeta GrpFlushTsMeta;
        /// <exclude/>
		public static readonly AciPropertyMeta IdMeta;
        /// <exclude/>
		public static readonly AciPropertyMeta LcOwnMeta;
        /// <exclude/>
		public static readonly AciPropertyMeta ModTsMeta;
        /// <exclude/>
		public static readonly AciPropertyMeta MrtrEpgIdMeta;
        /// <exclude/>
		public static readonly AciPropertyMeta NameMeta;
        /// <exclude/>
		public static readonly AciPropertyMeta NextQueryExpTsMeta;
        /// <exclude/>
		public static readonly AciPropertyMeta NextQueryTsMeta;
        /// <exclude/>
		public static readonly AciPropertyMeta NumMcGrpMeta;
        /// <exclude/>
		public static readonly AciPropertyMeta NumRtrIfMeta;
        /// <exclude/>
		public static readonly AciPropertyMeta NumSrcGrpMeta;
        /// <exclude/>
		public static readonly AciPropertyMeta RnMeta;
        /// <exclude/>
		public static readonly AciPropertyMeta StatusMeta;


        // ClassSecurity

        /// <exclude/>
            public static string[] AccessPrivilege = {
                             "access-protocol-l2", "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3", };
        /// <exclude/>
		static IgmpsnoopDom()
 {
// Property metadata is built before Meta below because Meta takes these objects by reference; a
// field still null at that point would be stored as null. Only name and status are ReadWrite and
// encap is the naming property; the rest are ReadOnly.
CtrlMeta = new AciPropertyMeta("Ctrl", "ctrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  new System.Nullable<UInt32> (), new System.Nullable<UInt32> (), @"((querier|fast-leave|defaultValue|opt-flood),){0,3}(querier|fast-leave|defaultValue|opt-flood){0,1}", new string[]{}, new string[]{"0-4294967295", });DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  (UInt32)0 ,  (UInt32)256 , null, new string[]{}, new string[]{"0-4294967295", });EncapMeta = new AciPropertyMeta("Encap", "encap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,  new System.Nullable<UInt32> (), new System.Nullable<UInt32> (), @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[]{}, new string[]{"0-4294967295", });FlagsMeta = new AciPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  new System.Nullable<UInt32> (), new System.Nullable<UInt32> (), @"((defaultValue|v12r-supr|v3r-supr|eht|llg-supr|vpc),){0,5}(defaultValue|v12r-supr|v3r-supr|eht|llg-supr|vpc){0,1}", new string[]{}, new string[]{"0-4294967295", });FwdModeMeta = new AciPropertyMeta("FwdMode", "fwdMode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  new System.Nullable<UInt32> (), new System.Nullable<UInt32> (), null, new string[]{"defaultValue", "ip", "mac", }, new string[]{"0-4294967295", });GrpFlushTsMeta = new AciPropertyMeta("GrpFlushTs", "grpFlushTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  new System.Nullable<UInt32> (), new System.Nullable<UInt32> (), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295", });IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  new System.Nullable<UInt32> (), new System.Nullable<UInt32> (), null, new string[]{}, new string[]{"1-4096", });LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  new System.Nullable<UInt32> (), new System.Nullable<UInt32> (), null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[]{"0-4294967295", });ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  new System.Nullable<UInt32> (), new System.Nullable<UInt32> (), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never", }, new string[]{"0-4294967295", });MrtrEpgIdMeta = new AciPropertyMeta("MrtrEpgId", "mrtrEpgId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  new System.Nullable<UInt32> (), new System.Nullable<UInt32> (), null, new string[]{}, new string[]{"1-4096", });NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,  (UInt32)0 ,  (UInt32)128 , null, new string[]{}, new string[]{"0-4294967295", });NextQueryExpTsMeta = new AciPropertyMeta("NextQueryExpTs", "nextQueryExpTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  new System.Nullable<UInt32> (), new System.Nullable<UInt32> (), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295", });NextQueryTsMeta = new AciPropertyMeta("NextQueryTs", "nextQueryTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  new System.Nullable<UInt32> (), new System.Nullable<UInt32> (), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295", });NumMcGrpMeta = new AciPropertyMeta("NumMcGrp", "numMcGrp", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  new System.Nullable<UInt32> (), new System.Nullable<UInt32> (), null, new string[]{}, new string[]{"0-4294967295", });NumRtrIfMeta = new AciPropertyMeta("NumRtrIf", "numRtrIf", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  new System.Nullable<UInt32> (), new System.Nullable<UInt32> (), null, new string[]{}, new string[]{"0-4294967295", });NumSrcGrpMeta = new AciPropertyMeta("NumSrcGrp", "numSrcGrp", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  new System.Nullable<UInt32> (), new System.Nullable<UInt32> (), null, new string[]{}, new string[]{"0-4294967295", });RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  (UInt32)0 ,  (UInt32)256 , null, new string[]{}, new string[]{"0-4294967295", });StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,  new System.Nullable<UInt32> (), new System.Nullable<UInt32> (), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295", });

 // The naming pattern "dom-{[Encap]}" must stay in step with MakeRn; the list of child class names
 // and the privileges here match the children and AccessPrivilege of this class.
 Meta = new AciMoMeta ("IgmpsnoopDom", "igmpsnoopDom", "dom-{[Encap]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"IgmpsnoopDb", "IgmpsnoopDomStats", "IgmpsnoopQuerierP", "IgmpsnoopQuerierSt", "IgmpsnoopRtrIf", "IgmpsnoopStRtrIf", }, new string[]{"access-protocol-l2", "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3", }, new AciPropertyMeta[]{ CtrlMeta, DnMeta, EncapMeta, FlagsMeta, FwdModeMeta, GrpFlushTsMeta, IdMeta, LcOwnMeta, ModTsMeta, MrtrEpgIdMeta, NameMeta, NextQueryExpTsMeta, NextQueryTsMeta, NumMcGrpMeta, NumRtrIfMeta, NumSrcGrpMeta, RnMeta, StatusMeta, });

 }
	}


}
