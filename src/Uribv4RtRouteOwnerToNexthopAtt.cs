/*
 * Models a read-only ACI managed object that holds a target class and a target distinguished name,
 * and moves it between XML and fields. The parent-taking constructor links the object into its
 * parent's tree. LoadFromXml copies attributes into fields and then builds each nested element
 * through ClassFactory, recursing into it. WriteXml writes the same attributes back, followed by
 * the children. In Dirty mode a clean object writes nothing, and a dirty one writes only its
 * element tags and its children. The static metadata records each property's access, length limits
 * and allowed pattern.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	public class Uribv4RtRouteOwnerToNexthopAtt : ManagedObject
	{
		public Uribv4RtRouteOwnerToNexthopAtt() : base() { }
		/// <summary>
		/// Sets the parent first and then adds this object to the parent's children, so the object
		/// is already in the tree once construction ends.
		/// </summary>
		public Uribv4RtRouteOwnerToNexthopAtt(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		public override void MarkDirty()
		{
			// Assigns the mask rather than OR-ing it, so all four bits of FLD_MASK0 are set and
			// every tracked field counts as dirty.
			dirtyMask0 = FLD_MASK0;
		}
		protected internal string ChildAction { get { return childAction; } }
		public string ModTs { get { return modTs; } }
		public string TCl { get { return tCl; } }
		public string TDn { get { return tDn; } }
		public void AddChild(ManagedObject mo)
		{
			child.Add((AciBase)mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "uribv4RtRouteOwnerToNexthopAtt", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With the Dirty option, a clean object writes no element at all, and so none of its
			// children either.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("modTs", modTs);
			// When rn is empty but dn is set, rn is derived by removing everything up to the last
			// slash that sits outside square brackets, using balancing groups to track depth. For
			// example, dn "a/b/rt-[x/y]" gives "rt-[x/y]".
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn , @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("status", status);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("tCl", tCl);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("tDn", tDn);
			childWriteXml(w, option);
			w.WriteEndElement();
		}


		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "childAction":
						childAction = r.Value;
						break;
						case "dn":
						dn = r.Value;
						break;
						case "modTs":
						modTs = r.Value;
						break;
						case "rn":
						// The derivation only works if the dn attribute is read before rn;
						// otherwise dn is still unset and an empty rn stays empty.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn , @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
						break;
						case "status":
						status = r.Value;
						break;
						case "tCl":
						tCl = r.Value;
						break;
						case "tDn":
						tDn = r.Value;
						break;
						default:
							// Unknown attributes are kept under their name with the first letter
							// uppercased. A duplicate name makes Add throw, and the catch then
							// overwrites the entry, so the last value wins.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no end tag, so reading on from here would consume sibling
			// nodes.
			if (isEmptyElement)
				return;
			// Each child element loads its own subtree, so the first EndElement seen here closes
			// this element and stops the loop.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				if (r.NodeType != XmlNodeType.Element)
					continue;
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

		public string MakePDn()
		{
            // Always returns the fixed text "None", whatever the object's state.
            return String.Format("None");
		}

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
		/// <summary>
		/// Accepts ISO-style timestamps with optional milliseconds and offset, and lists "never" as
		/// the default value.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
		/// <summary>
		/// The only writable property; it allows up to three comma-separated values from created,
		/// modified and deleted.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","unspecified","uribv4RouteOwner"}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciMoMeta Meta = new AciMoMeta("Uribv4RtRouteOwnerToNexthopAtt", "uribv4RtRouteOwnerToNexthopAtt", "rtRouteOwnerToNexthopAtt", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "access-protocol-l3","admin","fabric-connectivity-l3","fabric-protocol-l3","tenant-connectivity-l3","tenant-ext-connectivity-l3","tenant-ext-protocol-l3","tenant-protocol-l3" }, new AciPropertyMeta[] { DnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

		public static string [] AccessPrivilege = new string[] {"access-protocol-l3","admin","fabric-connectivity-l3","fabric-protocol-l3","tenant-connectivity-l3","tenant-ext-connectivity-l3","tenant-ext-protocol-l3","tenant-protocol-l3" };
		private string childAction;
		private string modTs;
		private string tCl;
		private string tDn;
		private const uint FLD_MASK0 = 0xFU;

		private static Dictionary<string, int> propertyIndex = new Dictionary<string, int>();
	}
}
