/*
 * Holds one relnTargetCreateArgs object from the management tree and moves it to and from XML.
 * LoadFromXml copies the known attributes into the properties and keeps unknown or unparsable ones
 * in xtraProperty. It then builds a child object for each nested element by its element name and
 * lets that child load itself. WriteXml emits the same attributes, followed by the children. The
 * static metadata fields describe each attribute and are gathered into Meta, whose naming pattern
 * matches what MakeRn builds from ResolverDn. Every property setter is private, so values arrive
 * only through LoadFromXml or the constructors.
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
	// RelnTargetCreateArgs.cs : Managed Object Class.


	public class RelnTargetCreateArgs : ManagedObject {

		/// <summary>
		/// Set only by LoadFromXml from the childAction attribute and written back by WriteXml;
		/// ChildAction exposes it read-only.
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
        /// [READ ONLY] Not applicable to this object
        /// </summary>
		public string PeerDn { get; private set; }

        /// <summary>
        /// [READ ONLY] DN of the relation target
        /// </summary>
		public string RelTargetDn { get; private set; }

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
		/// Appends to the child list only; unlike the constructors, it does not call
		/// SetParentManagedObject on the added object.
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
		/// The pattern accepts a four-digit year, month and day, a 'T', a 24-hour time, an optional
		/// three-digit fraction and an optional +hh:mm offset.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
			"ModTs", "modTs", typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null, null,
			@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
			new string[] {"defaultValue","never"},
			new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta PeerDnMeta = new AciPropertyMeta(
			"PeerDn", "peerDn", typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			0, 256,
			null,
			new string[] {},
			new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta RelTargetDnMeta = new AciPropertyMeta(
			"RelTargetDn", "relTargetDn", typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			0, 256,
			null,
			new string[] {},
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
		/// Accepts up to three comma-separated words from created, modified and deleted, e.g.
		/// "created,modified".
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

		public RelnTargetCreateArgs() {}

		/// <summary>
		/// pMo must not be null, since pMo.AddManagedObject is called on it.
		/// </summary>
		public RelnTargetCreateArgs(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// ResolverDn is assigned after the object is registered with the parent, so it is set only
		/// once this constructor returns.
		/// </summary>
		public RelnTargetCreateArgs(ManagedObject pMo, string resolverDn) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.ResolverDn = resolverDn;
		}

		/// <summary>
		/// The naming pattern tcr-{[ResolverDn]} corresponds to MakeRn's output; this entry lists
		/// all eleven property descriptors.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta(
			"RelnTargetCreateArgs", "relnTargetCreateArgs", "tcr-{[ResolverDn]}",
			_VersionMeta.Version102j,
			AciMoMeta.AccessType.OutputOnly,
			new string[] {},
			new string[] { "admin" },
			new AciPropertyMeta[] {
				DnMeta,
				LcOwnMeta,
				ModTsMeta,
				PeerDnMeta,
				RelTargetDnMeta,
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
		/// Overwrites dirtyMask0 rather than OR-ing into it, so afterwards its value is exactly
		/// 0x000f (15).
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Uses relnTargetCreateArgs as the element name; the other overload lets a caller choose a
		/// different name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "relnTargetCreateArgs", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// In Dirty mode an object that is not dirty writes nothing, children included. Every
			// attribute below is gated on All, so a dirty object in Dirty mode writes a bare
			// element holding only its children.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", LcOwn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", ModTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("peerDn", PeerDn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("relTargetDn", RelTargetDn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("resolverDn", ResolverDn);
			{
			// When rn is empty but dn is set, rn is derived from dn by deleting everything up to
			// the last '/' outside square brackets. The balancing group d counts open brackets, so
			// a '/' inside [..] is skipped. Example: dn "uni/tn-a/tcr-[uni/x]" gives
			// "tcr-[uni/x]". A dn with no such '/' is returned unchanged.
			var temp = String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn;
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", temp);
			}
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
			// XmlConvert writes the uint as an invariant-culture decimal, which
			// XmlConvert.ToUInt32 in LoadFromXml reads back.
			if (option == WriteXmlOption.All) w.WriteAttributeString("targetClass", XmlConvert.ToString(TargetClass));
			if (option == WriteXmlOption.All) w.WriteAttributeString("targetDn", TargetDn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("targetRn", TargetRn);
			// Children go inside this element after all of its attributes, and the end tag is
			// written last.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Read before moving onto the attributes, because IsEmptyElement is false while the
			// reader sits on an attribute node.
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
				case "peerDn":
					PeerDn = r.Value;
					break;
				case "relTargetDn":
					RelTargetDn = r.Value;
					break;
				case "resolverDn":
					ResolverDn = r.Value;
					break;
				case "rn":
					// This uses the same dn-to-rn derivation as WriteXml, but dn is available only
					// if the dn attribute came earlier in the element; otherwise an empty rn stays
					// empty.
					rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;
				case "status":
					status = r.Value;
					break;
				case "targetClass":
					// A value outside 0..4294967295 or not in decimal form makes ToUInt32 throw.
					// The catch then stores the raw text under "TargetClass" in xtraProperty, and
					// TargetClass keeps its previous value.
					TargetClass = XmlConvert.ToUInt32(r.Value);
					break;
				case "targetDn":
					TargetDn = r.Value;
					break;
				case "targetRn":
					TargetRn = r.Value;
					break;
				default:
					// Unrecognised attributes are kept under their name with the first letter
					// upper-cased, e.g. fooBar becomes FooBar.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}
				} catch {
					// Runs for any exception raised in the switch and assigns by key instead of
					// calling Add.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children or end tag, so reading further would consume
			// the nodes that follow it.
			if (isEmpty) return;

			while (r.Read()) {
				// This element's own end tag finishes the load. Text, whitespace and other
				// non-element nodes are skipped, and each element found becomes a child created by
				// ClassFactory from its name and loaded with the same handle.
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

		static Dictionary<string, int> propertyIndex;
		/// <summary>
		/// Example: ResolverDn "uni/x" gives "tcr-[uni/x]"; a null ResolverDn gives "tcr-[]".
		/// </summary>
		public override String MakeRn() {return String.Format("tcr-[{0}]", ResolverDn);}
		/// <summary>
		/// Always returns an empty string.
		/// </summary>
		public String MakePDn() {return String.Format(""); }
	}
}
