/*
 * Models a read-only relation entry, named by the dn of its target, that lives in a ManagedObject
 * tree and round-trips through XML. Attributes read by LoadFromXml land in private fields, in the
 * inherited dn, rn and status, or in xtraProperty, and nested elements become children created
 * through ClassFactory and loaded recursively. WriteXml writes those attributes back and then
 * defers to childWriteXml. MakeRn builds the relative name from tDn, while the static meta objects
 * record the allowed values, patterns and access rules of each property.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	public class SpanRtSpanVDestGrp:ManagedObject
	{
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string tCl;
		private string tDn;
		/// <summary>
		/// This mask is what MarkDirty stores; the constant sets all four low bits.
		/// </summary>
		private const uint FLD_MASK0 = 0x0F;
		
		
		private static Dictionary<string, int> localPropertyMap;

		public SpanRtSpanVDestGrp() : base() {}

		public SpanRtSpanVDestGrp(ManagedObject pMo) : base()
		{
			this.SetParentManagedObject(pMo);
			// Registering with the parent after the parent link is set keeps the tree consistent
			// from both ends.
			pMo.AddManagedObject(this);
		}
		
		public SpanRtSpanVDestGrp(ManagedObject pMo, string tDn) : base()
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			// Without this value MakeRn produces an empty bracket pair.
			this.tDn = tDn;
		}
		
		
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction
		{
			get { return this.childAction; }
		}

		public string LcOwn
		{
			get { return this.lcOwn; }
		}

		public string ModTs
		{
			get { return this.modTs; }
		}

		public string TCl
		{
			get { return this.tCl; }
		}

		public string TDn
		{
			get { return this.tDn; }
		}

		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}
		
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{

			// The element name used here is the same as the second name passed to Meta.
			this.WriteXml(w, "spanRtSpanVDestGrp", option);
		}
		
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// A clean object under the Dirty option produces no output, and its children are not
			// visited.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			
			w.WriteStartElement(localName);
			// Attributes appear only for the enum's zero value; any other option that gets this
			// far produces a bare element around the children.
			if(option == default(WriteXmlOption))
				w.WriteAttributeString("childAction", this.childAction);
			if(option == default(WriteXmlOption))
				w.WriteAttributeString("dn", this.dn);
			if(option == default(WriteXmlOption))
				w.WriteAttributeString("lcOwn", this.lcOwn);
			if(option == default(WriteXmlOption))
				w.WriteAttributeString("modTs", this.modTs);
			// The regex drops the longest prefix ending in a slash that is not inside brackets.
			// For example, "uni/g-[a/b]/rtinfraSpanVDestGrp-[c]" becomes
			// "rtinfraSpanVDestGrp-[c]", because the slash inside [a/b] sits at bracket depth one.
			if(option == default(WriteXmlOption))
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			if(option == default(WriteXmlOption))
				w.WriteAttributeString("status", this.status);
			if(option == default(WriteXmlOption))
				w.WriteAttributeString("tCl", this.tCl);
			if(option == default(WriteXmlOption))
				w.WriteAttributeString("tDn", this.tDn);
			
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
		{
			// The value must be captured now, since moving onto an attribute makes IsEmptyElement
			// report false.
			bool wasEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						//local property  don't convert case
						case "childAction":
							this.childAction = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "lcOwn":
							this.lcOwn = r.Value;
							break;
						case "modTs":
							this.modTs = r.Value;
							break;
						case "rn":
							// Here rn falls back to dn only when dn appeared earlier among the
							// attributes.
							this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
							break;
						case "status":
							this.status = r.Value;
							break;
						case "tCl":
							this.tCl = r.Value;
							break;
						case "tDn":
							this.tDn = r.Value;
							break;
						
						// Names not matched above are kept with the first letter upper-cased, so
						// they survive the load without a field.
						default:
							// convert first char to upper case
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// Any failure in the switch ends here, and the indexer overwrites rather than
					// adds, so a repeated name keeps its latest value.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// exit if no child
			if (wasEmpty)
			{
				// A self-closing element has no content to read, so the attribute pass is the
				// whole load.
				return;
			}

			while (r.Read())
			{
				if (r.NodeType == System.Xml.XmlNodeType.EndElement)
					return;
				// Text, whitespace and comments are skipped; only element nodes become children.
				if (r.NodeType != System.Xml.XmlNodeType.Element)
					continue;
				AciBase atom;
				atom = ClassFactory.CreateObject(r.Name);
				// Children are added before they load and are kept in document order.
				child.Add(atom);
				atom.LoadFromXml(r, Acihandle);
			}
		}
		
		public override string MakeRn()
		{
			// For tDn "uni/y" this yields "rtinfraSpanVDestGrp-[uni/y]".
			return string.Format(@"rtinfraSpanVDestGrp-[{0}]", this.tDn);
		}

		public string MakePDn()
		{
			return string.Format(@"None");
		}

		// access privileges
		public static string[] AccessPrivilege = new string[]{"admin"};

		// meta data
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		
		/// <summary>
		/// lcOwn may only take one of these listed values.
		/// </summary>
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		
		/// <summary>
		/// Status accepts comma-joined entries of created, modified or deleted, up to three of
		/// them, for example "modified,deleted".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
		
		/// <summary>
		/// The target class recorded in tCl is limited to these names.
		/// </summary>
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "infraAccBndlGrp", "infraAccGrp", "infraAccPortGrp", "unspecified" }, new string[] { "0-4294967295" });
		
		/// <summary>
		/// Naming access marks TDn as the value that fills the bracket in the rn pattern.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0x0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		
		/// <summary>
		/// The descriptor joins both class names, the rn pattern, output-only access, the admin
		/// privilege and the seven property descriptors.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("SpanRtSpanVDestGrp", "spanRtSpanVDestGrp", "rtinfraSpanVDestGrp-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
	}
}
