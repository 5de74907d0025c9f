using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace Calranex.Aci
{
	/// <summary>
	/// Read-only view of one vpc interface, named by its id. Status such as VLAN sets,
	/// compatibility and local and remote operational state is only filled in by LoadFromXml.
	/// </summary>
	public class VpcIf : ManagedObject
	{
		#region properties
        private string cfgdAccessVlan;
        private string cfgdTrunkVlans;
        private string cfgdVlans;
		private string childAction;
		private uint compatQual;
		private string compatQualStr;
		private string compatSt;
		private ushort id;
		private string lcOwn;
		private string localOperSt;
		private string modTs;
		private string monPolDn;
        private string peerCfgdVlans;
        private string peerUpVlans;
		private string remoteOperSt;
        private string suspVlans;
        private string upVlans;
		public static string[] AccessPrivilege = new string[] { "access-connectivity-l2", "admin" };
		public static readonly AciPropertyMeta CfgdAccessVlanMeta = new AciPropertyMeta("CfgdAccessVlan", "cfgdAccessVlan", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[] { }, new string[] { "0-4294967295" });
		/// <summary>
		/// VLAN lists accept bracketed ranges and single numbers with optional commas, for example
		/// "[10-20],30,40"; the empty string also matches.
		/// </summary>
		public static readonly AciPropertyMeta CfgdTrunkVlansMeta = new AciPropertyMeta("CfgdTrunkVlans", "cfgdTrunkVlans", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(\[[0-9]+-[0-9]+\],?)*([0-9]+,?)*", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta CfgdVlansMeta = new AciPropertyMeta("CfgdVlans", "cfgdVlans", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(\[[0-9]+-[0-9]+\],?)*([0-9]+,?)*", new string[] { }, new string[] { "0-4294967295" });
		/// <summary>
		/// The stored value is a uint, so compatQual spans the full 0-4294967295 range given here.
		/// </summary>
		public static readonly AciPropertyMeta CompatQualMeta = new AciPropertyMeta("CompatQual", "compatQual", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta CompatQualStrMeta = new AciPropertyMeta("CompatQualStr", "compatQualStr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta CompatStMeta = new AciPropertyMeta("CompatSt", "compatSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fail", "notDone", "pass" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		/// <summary>
		/// Naming property limited to 1-1000; it is stored as a ushort, which can hold values
		/// beyond that limit, and parsing does not check the range.
		/// </summary>
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "1-1000" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LocalOperStMeta = new AciPropertyMeta("LocalOperSt", "localOperSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "down", "noCfg", "unknown", "up" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta PeerCfgdVlansMeta = new AciPropertyMeta("PeerCfgdVlans", "peerCfgdVlans", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(\[[0-9]+-[0-9]+\],?)*([0-9]+,?)*", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta PeerUpVlansMeta = new AciPropertyMeta("PeerUpVlans", "peerUpVlans", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(\[[0-9]+-[0-9]+\],?)*([0-9]+,?)*", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RemoteOperStMeta = new AciPropertyMeta("RemoteOperSt", "remoteOperSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "down", "noCfg", "unknown", "up" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta SuspVlansMeta = new AciPropertyMeta("SuspVlans", "suspVlans", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(\[[0-9]+-[0-9]+\],?)*([0-9]+,?)*", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta UpVlansMeta = new AciPropertyMeta("UpVlans", "upVlans", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(\[[0-9]+-[0-9]+\],?)*([0-9]+,?)*", new string[] { }, new string[] { "0-4294967295" });

		/// <summary>
		/// The relative name is "if-{id}", so an id of 5 gives "if-5", matching MakeRn below.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VpcIf", "vpcIf", "if-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultInst", "HealthInst", "VpcAppParams", "VpcRsVpcConf" }, new string[] { "access-connectivity-l2", "admin" }, new AciPropertyMeta[]{
			CfgdAccessVlanMeta, CfgdTrunkVlansMeta, CfgdVlansMeta, CompatQualMeta, CompatQualStrMeta, CompatStMeta, DnMeta, IdMeta, LcOwnMeta, LocalOperStMeta, ModTsMeta, MonPolDnMeta, PeerCfgdVlansMeta, PeerUpVlansMeta, RemoteOperStMeta, RnMeta, StatusMeta, SuspVlansMeta, UpVlansMeta		});

		// Local Properties
		private const uint FLD_MASK0 = 15U;
		#endregion
		#region Methods
        #region Constructors
        public VpcIf() { }
        
		public VpcIf(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
        #endregion

		public override void MarkDirty() {
			// Marks the same four low bits as VpcEntity, so IsDirty reports a change after this
			// call.
			dirtyMask0 = FLD_MASK0;
		}

		// ChildAction to String Map

        private static Dictionary<string, int> childActionMap;
		#region gets
        public string CfgdAccessVlan { get { return cfgdAccessVlan; } }
        public string CfgdTrunkVlans { get { return cfgdTrunkVlans; } }
        public string CfgdVlans { get { return cfgdVlans; } }
		protected internal string ChildAction { get { return childAction; } }
        public uint CompatQual { get { return compatQual; } }
        public string CompatQualStr { get { return compatQualStr; } }
        public string CompatSt { get { return compatSt; } }
        public ushort Id { get { return id; } }
        public string LcOwn { get { return lcOwn; } }
        public string LocalOperSt { get { return localOperSt; } }
        public string ModTs { get { return modTs; } }
        public string MonPolDn { get { return monPolDn; } }
        public string PeerCfgdVlans { get { return peerCfgdVlans; } }
        public string PeerUpVlans { get { return peerUpVlans; } }
        public string RemoteOperSt { get { return remoteOperSt; } }
        public string SuspVlans { get { return suspVlans; } }
        public string UpVlans { get { return upVlans; } }
		#endregion
        // Add a child to this instance in mit
        public void AddChild(ManagedObject mo) {
			child.Add(mo);
        }
		#endregion

		// The write xml mechanism is used in three instances

		// (1) to write the attributes out in the aaaLogin
		// (2) to write ourselves out in the response from the aaaLogin
		// (3) to write the destination class type out < newClassName>

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "vpcIf", option);
		}

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// we're only interested in what's changed
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;

            w.WriteStartElement(localName);

			// this option means we're writing out the filter
			// in a query or the attributes for aaaLogin
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("cfgdAccessVlan", cfgdAccessVlan);
			}

			// this option means we're writing out the filter
			// in a query or the attributes for aaaLogin
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("cfgdTrunkVlans", cfgdTrunkVlans);
			}

			// this option means we're writing out the filter
			// in a query or the attributes for aaaLogin
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("cfgdVlans", cfgdVlans);
			}

			// this option means we're writing out the filter
			// in a query or the attributes for aaaLogin
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
			}

			// this option means we're writing out the filter
			// in a query or the attributes for aaaLogin
			if (option == WriteXmlOption.All) {
				// XmlConvert writes the number in invariant form, so 42 is always "42" whatever
				// the current culture.
				w.WriteAttributeString("compatQual", XmlConvert.ToString(compatQual));
			}

			// this option means we're writing out the filter
			// in a query or the attributes for aaaLogin
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("compatQualStr", compatQualStr);
			}

			// this option means we're writing out the filter
			// in a query or the attributes for aaaLogin
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("compatSt", compatSt);
			}

			// this option means we're writing out the filter
			// in a query or the attributes for aaaLogin
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dn", dn);
			}

			// this option means we're writing out the filter
			// in a query or the attributes for aaaLogin
			if (option == WriteXmlOption.All) {
				// Without a loaded id this writes "0", which lies outside the 1-1000 range of the
				// naming property.
				w.WriteAttributeString("id", XmlConvert.ToString(id) );
			}

			// this option means we're writing out the filter
			// in a query or the attributes for aaaLogin
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lcOwn", lcOwn);
			}

			// this option means we're writing out the filter
			// in a query or the attributes for aaaLogin
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("localOperSt", localOperSt);
			}

			// this option means we're writing out the filter
			// in a query or the attributes for aaaLogin
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", modTs);
			}

			// this option means we're writing out the filter
			// in a query or the attributes for aaaLogin
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("monPolDn", monPolDn);
			}

			// this option means we're writing out the filter
			// in a query or the attributes for aaaLogin
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("peerCfgdVlans", peerCfgdVlans);
			}

			// this option means we're writing out the filter
			// in a query or the attributes for aaaLogin
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("peerUpVlans", peerUpVlans);
			}

			// this option means we're writing out the filter
			// in a query or the attributes for aaaLogin
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("remoteOperSt", remoteOperSt);
			}

			// this option means we're writing out the filter
			// in a query or the attributes for aaaLogin
			if (option == WriteXmlOption.All) {
				// Falls back to the last dn segment when rn is empty, so ".../vpc/if-5" gives
				// "if-5".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}

			// this option means we're writing out the filter
			// in a query or the attributes for aaaLogin
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", status);
			}

			// this option means we're writing out the filter
			// in a query or the attributes for aaaLogin
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("suspVlans", suspVlans);
			}

			// this option means we're writing out the filter
			// in a query or the attributes for aaaLogin
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("upVlans", upVlans);
			}

			// Children are written after every attribute, since an XmlWriter accepts no attributes
			// once a child element has begun.
			childWriteXml(w, option);

			w.WriteEndElement();
		}

		// Load this and all children from the reader(r)
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured before the attribute loop; after moving onto an attribute this flag no
			// longer reflects the element.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);

			while(r.MoveToNextAttribute()) {
				try {
					switch(r.Name) {
						case "cfgdAccessVlan":
						{
							cfgdAccessVlan = r.Value;
							break;
						}
						case "cfgdTrunkVlans":
						{
							cfgdTrunkVlans = r.Value;
							break;
						}
						case "cfgdVlans":
						{
							cfgdVlans = r.Value;
							break;
						}
						case "childAction":
						{
							childAction = r.Value;
							break;
						}
						case "compatQual":
						{
							// A value that is not a valid unsigned 32-bit number throws here, and
							// the catch below keeps the raw text as an extra property, leaving
							// compatQual unchanged.
							compatQual = XmlConvert.ToUInt32(r.Value);
							break;
						}
						case "compatQualStr":
						{
							compatQualStr = r.Value;
							break;
						}
						case "compatSt":
						{
							compatSt = r.Value;
							break;
						}
						case "dn":
						{
							dn = r.Value;
							break;
						}
						case "id":
						{
							// must parse naming properties when processing attributes
							id = XmlConvert.ToUInt16(r.Value);
							break;
						}
						case "lcOwn":
						{
							lcOwn = r.Value;
							break;
						}
						case "localOperSt":
						{
							localOperSt = r.Value;
							break;
						}
						case "modTs":
						{
							modTs = r.Value;
							break;
						}
						case "monPolDn":
						{
							monPolDn = r.Value;
							break;
						}
						case "peerCfgdVlans":
						{
							peerCfgdVlans = r.Value;
							break;
						}
						case "peerUpVlans":
						{
							peerUpVlans = r.Value;
							break;
						}
						case "remoteOperSt":
						{
							remoteOperSt = r.Value;
							break;
						}
						case "rn":
						{
							// Only uses the dn fallback when dn came earlier among the attributes;
							// otherwise an empty rn stays empty.
							rn = string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						}
						case "status":
						{
							status = r.Value;
							break;
						}
						case "suspVlans":
						{
							suspVlans = r.Value;
							break;
						}
						case "upVlans":
						{
							upVlans = r.Value;
							break;
						}
						default:
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch (Exception) {
					// Holds any attribute that failed to parse, such as an id above 65535 or a
					// non-numeric compatQual. An exception raised here is not caught.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// A self-closing element has no end tag, so the child loop must not run or it would
			// read past this element.
			if (isEmptyElement) 
				return;

            while (r.Read()) {
				//end tag
                if (r.NodeType == XmlNodeType.EndElement) 
					return;
				//skip processing, comments..
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The child is added to the list before it loads, so a failed load still leaves it
                // attached.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

		#region IsChangeableAfterCreate
		#endregion
		#region propFilter
		#endregion
        /**
        *  Make the relative name
        **/
        public override string MakeRn() {
            // Builds the name from id alone, so an id of 12 gives "if-12"; an unloaded id gives
            // "if-0".
            return string.Format("if-{0}",id.ToString());
        }

        /**
        * Return parent moId
        **/
        public string MakePDn() {
			// Always returns the fixed text "None", whatever the object's properties.
			return string.Format("None");
        }
	}
}
