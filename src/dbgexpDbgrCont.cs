/*
 * Represents the "dbgcont" container object and round-trips it through XML. LoadFromXml reads the
 * known attributes into fields, puts any other attribute into xtraProperty and builds children
 * through ClassFactory, and WriteXml writes them back. Every attribute here is written only with
 * WriteXmlOption.All; any other option writes just the element and its children.
 */
using System;
using System.Linq;
using System.Xml;
using System.ComponentModel.DataAnnotations;

using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	public class DbgexpDbgrCont : ManagedObject
	{
		public DbgexpDbgrCont()
		{
		}

		/// <summary>
		/// Records pMo as the parent and registers with it, giving the same two-way link as
		/// DbgexpCoreStatus.
		/// </summary>
		public DbgexpDbgrCont(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public override void MarkDirty()
		{
			this.dirtyMask0 = FLD_MASK0;
		}
		protected internal string ChildAction { get { return this.childAction; } }
		public string LcOwn { get { return this.lcOwn; } }
		public string ModTs { get { return this.modTs; } }
		private string childAction;
		private string lcOwn;
		private string modTs;
		/// <summary>
		/// MarkDirty sets these four bits, but no member of this class reads individual bits.
		/// Dirty-mode output depends only on IsDirty().
		/// </summary>
		private const uint FLD_MASK0 = 0xFU;
		public void AddChild(ManagedObject mo) { child.Add((AciBase)mo); }
		/* Dbgexp class properties' meta info */
		public static string[] AccessPrivilege = new string[]{"admin"};
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciMoMeta Meta = new AciMoMeta("DbgexpDbgrCont", "dbgexpDbgrCont", "dbgcont", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"DbgexpRsExportPol", "DbgexpRtDbgrPolRel"}, new string[]{"admin"}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta});
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "dbgexpDbgrCont", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// When option is Dirty and IsDirty() is false, nothing is written. Otherwise Dirty
			// mode yields an element with no attributes that wraps the children.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}

			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("dn", dn);
			}

			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}

			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("modTs", this.modTs);
			}

			if (WriteXmlOption.All == option)
			{
				// Uses the same rn fallback as DbgexpCoreStatus: with rn empty and dn "x/dbgcont",
				// the text after the last '/' outside brackets, "dbgcont", is written.
				w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}

			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("status", this.status);
			}
			// Children come after the attributes inside this element and receive the same option,
			// so in Dirty mode each child applies its own dirty check.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before the attribute walk, since IsEmptyElement only reflects the element
			// while the reader is on the element node.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "childAction":
							this.childAction = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "lcOwn":
							this.lcOwn = r.Value;
							break;
						case "modTs":
							this.modTs = r.Value;
							break;
						case "rn":
							// Falls back to dn only if dn was read from an earlier attribute of
							// this tag.
							rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						default:
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch (Exception)
				{
					// Any exception in the switch, such as a rejected Add, falls back to the
					// indexer, so the value is kept and the remaining attributes still load.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing tag has no content and no end tag, so reading stops here.
			if (isEmptyElement) return;
			// Reads until this element's end tag. Nested elements become children through
			// ClassFactory and load themselves recursively with the same handle.
			while (r.Read())
			{
				/* End Element */
				if (XmlNodeType.EndElement == r.NodeType)
				{
					return;
				}
				/* Next Element */
				if (XmlNodeType.Element == r.NodeType)
				{
					AciBase ch = ClassFactory.CreateObject(r.Name);
					child.Add(ch);
					ch.LoadFromXml(r, Acihandle);
				}
			}
		}

		public string MakePDn()
		{
			// Returns an empty string. This class has no MakeRn override, and the rn pattern in
			// Meta is the fixed "dbgcont".
			return String.Format("");
		}
	}
}
