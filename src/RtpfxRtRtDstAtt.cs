/*
 * Models one rtpfxRtRtDstAtt element. It pairs a target DN (tDn) and target class (tCl) with
 * owner, timestamp and parent-key text. LoadFromXml fills the fields from attributes, keeps
 * unknown ones in xtraProperty and recursively loads nested elements as children. WriteXml emits
 * the same attributes only under WriteXmlOption.All, followed by the children. Every field is
 * text, taken and written without conversion, and the static metadata lists each attribute's
 * allowed values and access.
 */
using System;
using System.Xml;
using System.Linq.Expressions;
using System.Runtime;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
	public class RtpfxRtRtDstAtt: ManagedObject 
	{
		public RtpfxRtRtDstAtt() { }
		/// <summary>
		/// Records pMo as parent and then registers with it, so a null pMo fails by the
		/// AddManagedObject call.
		/// </summary>
		public RtpfxRtRtDstAtt(ManagedObject pMo) 
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Overwrites dirtyMask0 with 15, the low four bits set, discarding whatever mask was
		/// there.
		/// </summary>
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }


		/// <summary>
		/// Same privilege list as the one handed to Meta, kept as its own array.
		/// </summary>
		public static string[] AccessPrivilege = 
		{
			"admin",
			"fabric-connectivity-l3",
			"tenant-connectivity-l3",
			"tenant-ext-connectivity-l3",
		};

		private string childAction;
		private string lcOwn;
		private string modTs;
		private string parentSKey;
		private string tCl;
		private string tDn;
		const uint FLD_MASK0 = 15;
		protected internal string ChildAction { get { return childAction; } }
		public string LcOwn { get { return lcOwn; } }
		public string ModTs { get { return modTs; } }
		public string ParentSKey { get { return parentSKey; } }
		public string TCl { get { return tCl; } }
		public string TDn { get { return tDn; } }

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		/// <summary>
		/// ParentSKey allows up to 16 characters of letters, digits, hyphen, dot, colon and
		/// underscore, including the empty string.
		/// </summary>
		public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// TCl lists only defaultValue, rtmapMatchRtDst and unspecified, but LoadFromXml stores
		/// whatever text arrives without checking it.
		/// </summary>
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "rtmapMatchRtDst", "unspecified"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});


		/// <summary>
		/// Eight property descriptions; childAction is written and read but has no entry.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("RtpfxRtRtDstAtt", "rtpfxRtRtDstAtt", "rtRtDstAtt", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, 
			new string[] {
				"admin",
				"fabric-connectivity-l3",
				"tenant-connectivity-l3",
				"tenant-ext-connectivity-l3",
			},
			new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, ParentSKeyMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});

		/// <summary>
		/// Adds to child without linking a parent; the cast throws InvalidCastException when mo is
		/// not an AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo) 
		{
			child.Add((AciBase)mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
		{
			WriteXml(w, "rtpfxRtRtDstAtt", option);
		}

		/// <summary>
		/// Under Dirty a clean object writes nothing. A dirty object, or any option other than All,
		/// gets an attribute-less element wrapping whatever childWriteXml emits.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 
		{
			if(option == WriteXmlOption.Dirty && !IsDirty())
				return;

			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("dn", dn);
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
				w.WriteAttributeString("parentSKey", parentSKey);
			}
			if (option == WriteXmlOption.All) 
			{
				// Falls back to the last segment of dn, cut at the final slash that sits outside
				// square brackets, which the balancing group d tracks. For example, p/q/r-[s/t]
				// yields r-[s/t].
				if (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))
					w.WriteAttributeString("rn", Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
				else w.WriteAttributeString("rn", rn);
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("tCl", tCl);
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("tDn", tDn);
			}
		childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) 
		{
			// Read before moving to attributes, since IsEmptyElement is false on attribute nodes.
			// An empty element has no end tag, so the child loop must be skipped for it.
			bool empty = r.IsEmptyElement; 
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) 
			{
				// No attribute here is converted from text, so the catch mainly backs up the Add
				// in the default case.
				try {
				switch (r.Name) {
					case "childAction":
					{
						childAction = r.Value;
						break;
					}

					case "dn":
					{
						dn = r.Value;
						break;
					}

					case "lcOwn":
					{
						lcOwn = r.Value;
						break;
					}

					case "modTs":
					{
						modTs = r.Value;
						break;
					}

					case "parentSKey":
					{
						parentSKey = r.Value;
						break;
					}

					case "rn":
					{
						// An empty rn is derived only if dn came earlier in the attribute order;
						// otherwise rn stays empty until WriteXml derives it.
						rn = String.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					}

					case "status":
					{
						status = r.Value;
						break;
					}

					case "tCl":
					{
						tCl = r.Value;
						break;
					}

					case "tDn":
					{
						tDn = r.Value;
						break;
					}

					default:
					{
						// Extra attributes are keyed by Utils.FirstCharUpper of their name, with
						// the indexer in the catch as fallback if Add throws.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
					}
				}
				} catch (Exception) { 
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (empty) { return; } 

			// Non-element nodes are skipped. The first EndElement ends the loop, which assumes
			// each child's LoadFromXml consumes its own subtree as this one does.
			while (r.Read()) 
			{
				if (r.NodeType == XmlNodeType.EndElement) { break; } 

				if (r.NodeType != XmlNodeType.Element) { continue; }

				AciBase mo = ClassFactory.CreateObject(r.Name);
				// Listed before loading, so a child whose load throws remains in child.
				child.Add(mo);
				mo.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// The format string has no placeholders, so the result is always the text None.
		/// </summary>
		public string MakePDn() 
		{
			return String.Format("None");
		}
	}
}
