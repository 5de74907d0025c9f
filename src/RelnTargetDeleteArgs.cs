/*
 * Represents one relnTargetDeleteArgs object and converts it to and from an XML element with
 * attributes and nested children. LoadFromXml fills the privately-set properties from the
 * attributes and keeps unrecognised or malformed attributes in xtraProperty. It then recursively
 * loads each nested element as a child object. WriteXml writes the attributes and then the
 * children. Meta gathers the nine static property descriptors, and its naming pattern
 * tdel-{[ResolverDn]} is what MakeRn produces.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using System.Web;

namespace Calranex.Aci {
	// RelnTargetDeleteArgs.cs : Managed Object Class.


	public class RelnTargetDeleteArgs : ManagedObject {

		/// <summary>
		/// Filled only by LoadFromXml and echoed by WriteXml in All mode; read through ChildAction.
		/// </summary>
		private string childAction;

        /// <summary>
        /// [READ ONLY] Not applicable to this object
        /// </summary>
		public string LcOwn { get; private set; }

        /// <summary>
        /// [READ ONLY] Not applicable to this object
        /// </summary>
		public string ModTs { get; private set; }

        /// <summary>
        /// [NAMING] DN of the resolver
        /// </summary>
		public string ResolverDn { get; private set; }

        /// <summary>
        /// [READ ONLY] Not applicable to this object
        /// </summary>
		public uint TargetClass { get; private set; }

        /// <summary>
        /// [READ ONLY] Not applicable to this object
        /// </summary>
		public string TargetDn { get; private set; }

        /// <summary>
        /// [READ ONLY] Not applicable to this object
        /// </summary>
		public string TargetRn { get; private set; }

		internal protected string ChildAction
		{
			get { return childAction; }
		}

		/// <summary>
		/// Adds to the child list directly; the object's parent link is not touched here.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}

		public static string[] AccessPrivilege = new string[] { "admin" };

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
			"Dn", "dn", typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			0, 256,
			null,
			new string[] {},
			new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
			"LcOwn", "lcOwn", typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null, null,
			null,
			new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"},
			new string[] { "0-4294967295" });

		/// <summary>
		/// Matches a date, a 'T' and a 24-hour time, optionally followed by a three-digit fraction
		/// and a +hh:mm offset.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
			"ModTs", "modTs", typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null, null,
			@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
			new string[] {"defaultValue","never"},
			new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta ResolverDnMeta = new AciPropertyMeta(
			"ResolverDn", "resolverDn", typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.Naming,
			0, 256,
			null,
			new string[] {},
			new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
			"Rn", "rn", typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			0, 256,
			null,
			new string[] {},
			new string[] { "0-4294967295" });

		/// <summary>
		/// Allows up to three comma-separated entries from created, modified and deleted.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
			"Status", "status", typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null, null,
			@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
			new string[] {},
			new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TargetClassMeta = new AciPropertyMeta(
			"TargetClass", "targetClass", typeof(uint),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null, null,
			null,
			new string[] {},
			new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TargetDnMeta = new AciPropertyMeta(
			"TargetDn", "targetDn", typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			0, 256,
			null,
			new string[] {},
			new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TargetRnMeta = new AciPropertyMeta(
			"TargetRn", "targetRn", typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			0, 512,
			null,
			new string[] {},
			new string[] { "0-4294967295" });

		public RelnTargetDeleteArgs() {}

		public RelnTargetDeleteArgs(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Registers with pMo first and then sets the naming property ResolverDn; pMo must be
		/// non-null because AddManagedObject is called on it.
		/// </summary>
		public RelnTargetDeleteArgs(ManagedObject pMo, string resolverDn) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.ResolverDn = resolverDn;
		}

		/// <summary>
		/// Nine descriptors are listed here; the naming pattern tdel-{[ResolverDn]} pairs with
		/// MakeRn.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta(
			"RelnTargetDeleteArgs", "relnTargetDeleteArgs", "tdel-{[ResolverDn]}",
			_VersionMeta.Version102j,
			AciMoMeta.AccessType.OutputOnly,
			new string[] {},
			new string[] { "admin" },
			new AciPropertyMeta[] {
				DnMeta,
				LcOwnMeta,
				ModTsMeta,
				ResolverDnMeta,
				RnMeta,
				StatusMeta,
				TargetClassMeta,
				TargetDnMeta,
				TargetRnMeta,
			}
		);

		const uint  FLD_MASK0 =  0x000fu;

		/// <summary>
		/// Replaces the whole mask with 0x000f (15) instead of adding bits to it.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "relnTargetDeleteArgs", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// A clean object in Dirty mode produces no output at all. Since each attribute
			// requires All, any other option writes the element without attributes and then its
			// children.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", LcOwn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", ModTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("resolverDn", ResolverDn);
			{
			// An empty rn is rebuilt from dn by removing the prefix that ends at the last '/' not
			// enclosed in square brackets. Example: dn "uni/x/tdel-[uni/y]" gives "tdel-[uni/y]".
			// Without such a '/', dn is used whole.
			var temp = String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn;
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", temp);
			}
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
			// Written as an invariant-culture decimal so that LoadFromXml's XmlConvert.ToUInt32
			// can parse it.
			if (option == WriteXmlOption.All) w.WriteAttributeString("targetClass", XmlConvert.ToString(TargetClass));
			if (option == WriteXmlOption.All) w.WriteAttributeString("targetDn", TargetDn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("targetRn", TargetRn);
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured before the attribute loop, because once the reader moves to an attribute
			// IsEmptyElement reports false.
			bool isEmpty = r.IsEmptyElement;
			this.SetHandle(Acihandle);

			while (r.MoveToNextAttribute()) {
				try {
				switch (r.Name) {
				case "childAction":
					childAction = r.Value;
					break;
				case "dn":
					dn = r.Value;
					break;
				case "lcOwn":
					LcOwn = r.Value;
					break;
				case "modTs":
					ModTs = r.Value;
					break;
				case "resolverDn":
					ResolverDn = r.Value;
					break;
				case "rn":
					// An empty rn is derived from dn only when dn was read from an earlier
					// attribute; if dn comes later, rn stays empty.
					rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;
				case "status":
					status = r.Value;
					break;
				case "targetClass":
					// Non-numeric, negative or too-large text throws here, and the catch then
					// files the text under "TargetClass" in xtraProperty.
					TargetClass = XmlConvert.ToUInt32(r.Value);
					break;
				case "targetDn":
					TargetDn = r.Value;
					break;
				case "targetRn":
					TargetRn = r.Value;
					break;
				default:
					// The key is the attribute name with its first character upper-cased.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}
				} catch {
					// Handles failures from any case above, including the conversion of
					// targetClass, by assigning through the indexer.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no content or end tag to read past, so loading stops here.
			if (isEmpty) return;

			while (r.Read()) {
				// Stops at this element's end tag and ignores non-element nodes; each nested
				// element is created by ClassFactory from its name and loads itself.
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

		static Dictionary<string, int> propertyIndex;
		/// <summary>
		/// Example: ResolverDn "uni/y" gives "tdel-[uni/y]"; a null ResolverDn gives "tdel-[]".
		/// </summary>
		public override String MakeRn() {return String.Format("tdel-[{0}]", ResolverDn);}
		/// <summary>
		/// The result is always the empty string.
		/// </summary>
		public String MakePDn() {return String.Format(""); }
	}
}
