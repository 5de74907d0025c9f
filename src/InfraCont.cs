/*
 * Represents a read-only container whose nine own string fields come only from XML, since no
 * property has a setter. LoadFromXml copies each known attribute into its field, keeps unknown or
 * failing ones in xtraProperty, and builds child elements through ClassFactory. WriteXml writes
 * the attributes only for the All option, so any other option produces at most a bare element
 * around the children. The meta fields mark the class OutputOnly, with the fixed rn av.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	public class InfraCont : ManagedObject {
		private string childAction;
		private string fbDmNm;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		private string size;
		private string strtTs;
		private string uctDiff;

		#region ManagedObject support

		/// <summary>
		/// Holds only the four shared bits, 0x0F, because the class has no settable fields of its
		/// own.
		/// </summary>
		private const uint FLD_MASK0 = 0x0000000Fu
			;

		public InfraCont() : base() {
		}

		/// <summary>
		/// Sets pMo as the parent, then registers this object with pMo, in that order.
		/// </summary>
		public InfraCont(ManagedObject pMo) : base() {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Sets the shared dn, rn, status and extra-property bits, although WriteXml below tests
		/// none of them for its attributes.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		#endregion

		#region Properties

		protected internal string ChildAction {
			get { return childAction; }
		}

		public string FbDmNm {
			get { return fbDmNm; }
		}

		public string LcOwn {
			get { return lcOwn; }
		}

		public string ModTs {
			get { return modTs; }
		}

		public string MonPolDn {
			get { return monPolDn; }
		}

		/// <summary>
		/// Has no setter; NameMeta allows zero to 16 of the same characters that the port block's
		/// name allows, so the name may be empty.
		/// </summary>
		public string Name {
			get { return name; }
		}

		public string Size {
			get { return size; }
		}

		public string StrtTs {
			get { return strtTs; }
		}

		public string UctDiff {
			get { return uctDiff; }
		}

		#endregion

		/// <summary>
		/// Appends mo to the child list without setting mo's parent, unlike the pMo constructor.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}

		#region WriteXml and LoadFromXml support

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "infraCont", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// Under Dirty, a clean object writes nothing, and a dirty one writes the element with
			// no attributes, because each attribute below is guarded by All alone.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("fbDmNm", fbDmNm);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("monPolDn", monPolDn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("name", name);
			// An empty rn is rebuilt from dn by removing everything through the last slash outside
			// brackets, so "topology/pod-1/node-1/av" yields "av".
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) &&
					!string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("size", size);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("status", status);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("strtTs", strtTs);
			// xtraProperty is not written here, so unknown attributes kept by LoadFromXml do not
			// appear in the output.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("uctDiff", uctDiff);
 			// Writes the children with the same option, even when this element's attributes were
 			// skipped.
 			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured before the attribute loop, because IsEmptyElement no longer describes the
			// element once the reader is on an attribute.
			bool wasEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Stores each value as given, with no check against the patterns in the meta fields
			// below.
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction":
							childAction = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "fbDmNm":
							fbDmNm = r.Value;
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
						case "rn":
							// Derives rn from dn only if dn was read first; an empty rn that comes
							// before dn stays empty.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ?
								Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "size":
							size = r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						case "strtTs":
							strtTs = r.Value;
							break;
						case "uctDiff":
							uctDiff = r.Value;
							break;
						default:
							// Unknown attributes are kept with an upper-case first letter.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch {
					// Swallows a failure and stores the raw value.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no end tag to wait for.
			if (wasEmpty) return;
			// Stops at this element's end tag, skipping text and whitespace; each child consumes
			// its own subtree in its LoadFromXml.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				if (r.NodeType != XmlNodeType.Element)
					continue;

				// The element name selects the class, and the child loads with the same handle.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

		#endregion

		/// <summary>
		/// Returns the literal text None, since string.Format with no placeholders leaves it
		/// unchanged.
		/// </summary>
		public string MakePDn() {
			return string.Format("None");
		}

		/// <summary>
		/// Matches the two privileges that Meta lists.
		/// </summary>
		public static string[] AccessPrivilege = {
			"admin",
			"fabric-equipment",
		};
		#region Meta
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta FbDmNmMeta = new AciPropertyMeta("FbDmNm", "fbDmNm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x200, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Unlike the port block's name, this pattern allows an empty name and at most 16
		/// characters.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta SizeMeta = new AciPropertyMeta("Size", "size", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "undefined"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Uses the same timestamp pattern as modTs, but its named value is zerotime instead of
		/// never.
		/// </summary>
		public static readonly AciPropertyMeta StrtTsMeta = new AciPropertyMeta("StrtTs", "strtTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "zerotime"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UctDiffMeta = new AciPropertyMeta("UctDiff", "uctDiff", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"0-4294967295"});

		/// <summary>
		/// Marks the class OutputOnly, with the fixed rn av, three child class names and the ten
		/// property metas above.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("InfraCont", "infraCont", "av", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts", "HealthInst", "InfraWiNode"}, new string[] {"admin", "fabric-equipment"}, new AciPropertyMeta[] {DnMeta, FbDmNmMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, SizeMeta, StatusMeta, StrtTsMeta, UctDiffMeta});
		#endregion

		// End of InfraCont class definition
	}
}
