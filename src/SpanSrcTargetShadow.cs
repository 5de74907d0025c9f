using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
	//Shadow target of the source interfaces. This is a temporary object created until we can find the real target endpoint, which can be very late.
	public class SpanSrcTargetShadow : ManagedObject 
	{
		private string childAction;

		//Information about this managed object.
		private string descr;

		//DN of the target attachment EPG. Between the time source is configured and the actual endpoint referred by the source is found ( endpoint may be found very late ), we keep a reference to target EPG. This EPG is also the synthetic EPG for Ext Mgmt VRF, which will be used by fabric nodes.
		private string epgDn;

		//This field indicates where this object was created.
		private string lcOwn;

		//Timestamp when this object was last modified. 
		private string modTs;

		//Name of this object.
		private string name;

		//The key for the owner of this policy. The format is domain:owner.
		private string ownerKey;

		//The owner of a policy.
		private string ownerTag;

		/// <summary>
		/// Covers only bits 0x01 to 0x08 for dn, rn, status and extra properties, since this class
		/// has no writable fields of its own.
		/// </summary>
		private const UInt32 FLD_MASK0 = 0xfu;

		static Dictionary<string, int> propertyIndex = null;

		//class constructor
		public SpanSrcTargetShadow()
		{
		}

		//class constructor with parent managed object input
		public SpanSrcTargetShadow(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			// The parent link is set first so the parent sees an attached child; pMo must not be
			// null.
			pMo.AddManagedObject(this);
		}

		//mark the fields in this object as changed.  The FLD_MASK is the bit field used for all fields.
		public override void MarkDirty()
		{
			// Marks dn, rn, status and extra properties as changed; WriteXml below still writes
			// nothing in Dirty mode except the element and its children.
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}

		public string Descr
		{
			get
			{
				return descr;
			}
		}

		public string EpgDn
		{
			get
			{
				return epgDn;
			}
		}

		public string LcOwn
		{
			get
			{
				return lcOwn;
			}
		}

		public string ModTs
		{
			get
			{
				return modTs;
			}
		}

		public string Name
		{
			get
			{
				return name;
			}
		}

		public string OwnerKey
		{
			get
			{
				return ownerKey;
			}
		}

		public string OwnerTag
		{
			get
			{
				return ownerTag;
			}
		}


		//child container management
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}



		//Xml serialization
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
		 	WriteXml(w, "spanSrcTargetShadow", option);
		}

		//Xml serialization
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			//skip serialization if Mo is not dirty
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;

			w.WriteStartElement(localName);
			// Every attribute is written only in All mode, because the object is output-only and
			// the controller does not accept it as input.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("descr", descr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("epgDn", epgDn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("name", name);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("ownerKey", ownerKey);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("ownerTag", ownerTag);
			}
			if (option == WriteXmlOption.All)
			{
				// An empty rn falls back to the last dn segment, for example dn "a/b/shadow" gives
				// rn "shadow".
				w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status);
			}
			//write child content
			childWriteXml(w, option);
			w.WriteEndElement();
		}


		//Xml de-serialization
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			//remember whether the element is empty before moving through its attributes
			bool isEmpty = r.IsEmptyElement;

			//save Acihandle to be stored in this object and its children
			SetHandle(Acihandle);

			while (r.MoveToNextAttribute())
			{
				try {
				switch (r.Name)
				{
					case "childAction":
						childAction = r.Value;
						break;
					case "descr":
						descr = r.Value;
						break;
					case "dn":
						dn = r.Value;
						break;
					case "epgDn":
						epgDn = r.Value;
						break;
					case "lcOwn":
						lcOwn = r.Value;
						break;
					case "modTs":
						modTs = r.Value;
						break;
					case "name":
						name = r.Value;
						break;
					case "ownerKey":
						ownerKey = r.Value;
						break;
					case "ownerTag":
						ownerTag = r.Value;
						break;
					case "rn":
						// The rn fallback depends on dn having been read earlier in the attribute
						// order.
						rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
						break;
					case "status":
						status = r.Value;
						break;
					default:
						// Unknown attributes are kept with an upper-case first letter so they can
						// be written back.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
				} catch {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			//read child Mo if Mo is not empty element
			if (isEmpty) return;

			// Children are read until this element's end tag, each child consuming its own end
			// tag.
			while(r.Read())
			{
				//if the Xml segment has no more content for this Mo then return
				if (r.NodeType == XmlNodeType.EndElement) return;

				//if the element read by XmlReader is of type element then try to create its child
				if (r.NodeType == XmlNodeType.Element)
				{
					AciBase ManagedObject = ClassFactory.CreateObject(r.Name);
					child.Add(ManagedObject);
					ManagedObject.LoadFromXml(r,Acihandle);
				}
			}
		}

		public string MakePDn()
		{
			return string.Format("None");
		}

		public static string[] AccessPrivilege = {"admin", "tenant-protocol-l2"};

		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[0], new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta EpgDnMeta = new AciPropertyMeta("EpgDn", "epgDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[0], new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[0], new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[0], new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] {"0-4294967295"} );

		public static readonly AciMoMeta Meta = new AciMoMeta("SpanSrcTargetShadow","spanSrcTargetShadow","shadow",_VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,new string[] {"FaultDelegate"}, new string[] {"admin", "tenant-protocol-l2"}, new AciPropertyMeta[] {DescrMeta, DnMeta, EpgDnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta});
		// End of generated code
	}
}
