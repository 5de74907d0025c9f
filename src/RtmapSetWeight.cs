/*
 * Models one rtmapSetWeight element. LoadFromXml copies its XML attributes into private fields and
 * parks unknown or unparsable ones in xtraProperty. It then builds each nested element as a child
 * through ClassFactory and recurses into it. WriteXml reverses this: it writes the attributes only
 * under WriteXmlOption.All, then hands off to childWriteXml. The properties here have getters
 * only, so within this class the field values arrive solely through LoadFromXml, while the static
 * metadata describes each attribute apart from any instance.
 */
using System;
using System.Xml;
using System.Linq.Expressions;
using System.Runtime;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
	public class RtmapSetWeight: ManagedObject 
	{
		public RtmapSetWeight() { }
		/// <summary>
		/// Links both ways: the parent is recorded on this object and this object is added to pMo's
		/// collection, so pMo must not be null.
		/// </summary>
		public RtmapSetWeight(ManagedObject pMo) 
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Sets dirtyMask0 to 15, the low four bits, replacing any earlier mask rather than OR-ing
		/// into it.
		/// </summary>
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }


		/// <summary>
		/// Holds the same four privilege names that Meta receives, but as a separate array
		/// instance.
		/// </summary>
		public static string[] AccessPrivilege = 
		{
			"admin",
			"fabric-connectivity-l3",
			"tenant-connectivity-l3",
			"tenant-ext-connectivity-l3",
		};

		private string childAction;
		private string descr;
		private string lcOwn;
		private string modTs;
		private string name;
		private string type;
		private ushort weight;
		const uint FLD_MASK0 = 15;
		protected internal string ChildAction { get { return childAction; } }
		public string Descr { get { return descr; } }
		public string LcOwn { get { return lcOwn; } }
		public string ModTs { get { return modTs; } }
		public string Name { get { return name; } }
		public string Type { get { return type; } }
		public ushort Weight { get { return weight; } }

		/// <summary>
		/// The Descr pattern admits up to 128 characters from letters, digits, space and the listed
		/// punctuation, so an empty string also matches.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		/// <summary>
		/// ModTs text takes the shape year-month-day, a literal T, hours 00 to 23, minutes and
		/// seconds. It may add three-digit fractional seconds and a +hh:mm offset.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 64, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Status accepts up to three comma-joined words from created, modified and deleted, such
		/// as created,modified.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "ext-gen-community", "ip-nh", "local-pref", "metric", "ospf-fwd-addr", "ospf-nssa", "reg-community", "rt-tag", "rt-weight", "rtt-community"}, new string[] {"0-4294967295"});
		/// <summary>
		/// Weight is typed ushort, so LoadFromXml parses it with XmlConvert.ToUInt16, and a value
		/// such as 70000 cannot be held.
		/// </summary>
		public static readonly AciPropertyMeta WeightMeta = new AciPropertyMeta("Weight", "weight", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});


		/// <summary>
		/// Gathers nine property descriptions; childAction is the only attribute this class reads
		/// and writes that has no entry here.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("RtmapSetWeight", "rtmapSetWeight", "sweight", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, 
			new string[] {
				"admin",
				"fabric-connectivity-l3",
				"tenant-connectivity-l3",
				"tenant-ext-connectivity-l3",
			},
			new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, TypeMeta, WeightMeta});

		/// <summary>
		/// Appends to child directly without setting a parent; the explicit cast throws
		/// InvalidCastException if mo is not an AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo) 
		{
			child.Add((AciBase)mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
		{
			WriteXml(w, "rtmapSetWeight", option);
		}

		/// <summary>
		/// With Dirty on a clean object nothing is written. For a dirty object, or any option other
		/// than All, the element is written with no attributes, and childWriteXml still runs.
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
				w.WriteAttributeString("descr", descr);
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
				w.WriteAttributeString("name", name);
			}
			if (option == WriteXmlOption.All) 
			{
				// When rn is unset, it is derived from dn by deleting everything up to the last
				// slash outside square brackets. The balancing group d counts open brackets, and
				// the conditional rejects a slash while d is non-empty. For example, a/b/x-[1/2]
				// gives x-[1/2], and a dn with no such slash is written unchanged.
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
				w.WriteAttributeString("type", type);
			}
			if (option == WriteXmlOption.All) 
			{
				// XmlConvert.ToString gives the culture-invariant decimal form, so an unloaded
				// weight is written as 0.
				w.WriteAttributeString("weight", XmlConvert.ToString(weight));
			}
		childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) 
		{
			// IsEmptyElement must be captured now, because once the reader sits on an attribute it
			// reports false. An empty element has no end tag, so without this check the loop below
			// would read into following siblings.
			bool empty = r.IsEmptyElement; 
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) 
			{
				// A failed parse, such as a weight that is not a number or exceeds 65535, lands in
				// the catch. The field keeps its old value, and the raw text goes to xtraProperty.
				try {
				switch (r.Name) {
					case "childAction":
					{
						childAction = r.Value;
						break;
					}

					case "descr":
					{
						descr = r.Value;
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

					case "name":
					{
						name = r.Value;
						break;
					}

					case "rn":
					{
						// This derivation needs dn already set, so it works only when dn precedes
						// rn in the attribute order. An absent rn attribute leaves rn for WriteXml
						// to derive.
						rn = String.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					}

					case "status":
					{
						status = r.Value;
						break;
					}

					case "type":
					{
						type = r.Value;
						break;
					}

					case "weight":
					{
						weight = XmlConvert.ToUInt16(r.Value);
						break;
					}

					default:
					{
						// Unrecognised attributes are kept under the key Utils.FirstCharUpper
						// returns; if Add throws, the catch stores the value by indexer instead.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
					}
				}
				} catch (Exception) { 
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (empty) { return; } 

			// The first Read leaves the attribute nodes, and text, whitespace and comments are
			// skipped. Stopping at the first EndElement relies on each child's LoadFromXml reading
			// through its own content, as this class's does.
			while (r.Read()) 
			{
				if (r.NodeType == XmlNodeType.EndElement) { break; } 

				if (r.NodeType != XmlNodeType.Element) { continue; }

				AciBase mo = ClassFactory.CreateObject(r.Name);
				// The child is listed before it loads, so it stays in child even if its
				// LoadFromXml throws part way.
				child.Add(mo);
				mo.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// String.Format with no placeholders returns its format unchanged, so this always yields
		/// the literal None.
		/// </summary>
		public string MakePDn() 
		{
			return String.Format("None");
		}
	}
}
