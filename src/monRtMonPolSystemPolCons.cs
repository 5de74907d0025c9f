/*
 * Holds one read-only relation record whose target, named by tDn, is limited to the listed system
 * classes, and moves it to and from XML. LoadFromXml copies each known attribute into a field,
 * keeps unknown ones in xtraProperty, then builds child objects through ClassFactory. WriteXml
 * writes the same fields back out and recurses into children through childWriteXml. MakeRn derives
 * the relative name from tDn, and the Meta table lists the seven properties with their limits.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Text.RegularExpressions;


namespace Calranex.Aci
{
	public class MonRtMonPolSystemPolCons : ManagedObject
	{
		public static string[] AccessPrivilege = new string[] { "" };
		
		/// <summary>
		/// Dn, like Rn and TDn, is limited to 0 to 256 characters, with no pattern and no
		/// enumerated values.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,(uint?)0,(uint?)256, null,new string[] {}, new string[] {"0-4294967295"}
		
		);
		/// <summary>
		/// LcOwn has no length or pattern limit, only the listed named values.
		/// </summary>
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null, null,new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"}
		
		);
		/// <summary>
		/// ModTs must match a year-month-day 'T' hour:minute:second stamp, with an optional
		/// three-digit fraction and an optional +hh:mm offset, or be one of the named values
		/// defaultValue or never.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue","never"}, new string[] {"0-4294967295"}
		
		);
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,(uint?)0,(uint?)256, null,new string[] {}, new string[] {"0-4294967295"}
		
		);
		/// <summary>
		/// StatusMeta is the only property marked ReadWrite; its pattern takes comma-separated
		/// words from created, modified and deleted, such as "created,deleted".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {}, new string[] {"0-4294967295"}
		
		);
		/// <summary>
		/// TCl is limited to the listed class names.
		/// </summary>
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl","tCl",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null, null,new string[] {"defaultValue","topSystem","unspecified"}, new string[] {"0-4294967295"}
		
		);
		/// <summary>
		/// TDn is the naming property: its value fills the rn pattern of Meta and the text MakeRn
		/// builds.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn","tDn",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,(uint?)0,(uint?)256, null,new string[] {}, new string[] {"0-4294967295"}
		
		);
		
		/// <summary>
		/// The rn pattern "rttopMonPolSystemPolCons-{[TDn]}" has the same shape as the string
		/// MakeRn returns.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("MonRtMonPolSystemPolCons", "monRtMonPolSystemPolCons","rttopMonPolSystemPolCons-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"",  },
						new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta }
		);
		
	  private string childAction;
	  private string lcOwn;
	  private string modTs;
	  private string tCl;
	  private string tDn;
	  /// <summary>
	  /// MarkDirty assigns this value rather than OR-ing it, so the four low bits end up set and
	  /// any other bits in dirtyMask0 are cleared.
	  /// </summary>
	  private const uint FLD_MASK0 = 15u; // Count = 4 and bitmask = 0001111
		
		/// <summary>
		/// Leaves every field null and links the object to no parent.
		/// </summary>
		public MonRtMonPolSystemPolCons()
		{
		}
		
		/// <summary>
		/// Sets the parent link first, then registers this object with the parent, so each side
		/// refers to the other.
		/// </summary>
		public MonRtMonPolSystemPolCons(ManagedObject pMo) 
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		
		/// <summary>
		/// Also fills tDn so that MakeRn gives the full name; without it MakeRn yields
		/// "rttopMonPolSystemPolCons-[]".
		/// </summary>
		public MonRtMonPolSystemPolCons(ManagedObject pMo, string tDn) 
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.tDn = tDn;
		}

		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		
		protected internal string ChildAction
		{
			get
			{
				return childAction;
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

		public string TCl
		{
			get
			{
				return tCl;
			}
		}

		public string TDn
		{
			get
			{
				return tDn;
			}
		}

		/// <summary>
		/// Appends mo straight to the child list without setting its parent link.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((AciBase)mo);
		}


		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "monRtMonPolSystemPolCons", option);
		}

		/// <summary>
		/// Under Dirty, a clean object writes nothing, not even its children. A dirty one writes an
		/// element with no attributes, because each attribute is gated on All, and then writes its
		/// children. Any option other than All or Dirty also gives a bare element with children.
		/// </summary>
		public override void WriteXml(XmlWriter w,string localName, WriteXmlOption option=WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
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
			  // When rn is empty but dn is set, the last segment of dn is written instead. The
			  // pattern counts open brackets in group d and greedily consumes up to the last '/'
			  // outside brackets. For "a/b/rttopMonPolSystemPolCons-[x/y]" the slash inside the
			  // brackets is skipped, and "rttopMonPolSystemPolCons-[x/y]" is written.
			  w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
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
			// Children receive the same option, so Dirty filtering applies at every level.
			childWriteXml(w, option);
			w.WriteEndElement();
		}


		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// IsEmptyElement is read before moving onto the attributes, because it only describes
			// the element node. A self-closing element has no children, so the method returns
			// after the attributes.
			bool fromRspProcess = r.IsEmptyElement;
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
						this.dn = r.Value;
						break;
						case "lcOwn":
						this.lcOwn = r.Value;
						break;
						case "modTs":
						this.modTs = r.Value;
						break;
						case "rn":
						// The fallback only works if the dn attribute came earlier in the element;
						// if rn comes first, rn keeps the empty value.
						this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
						
						default:
						{
						    // Unknown attributes are stored under their name with the first letter
						    // upper-cased, so "fooBar" becomes "FooBar".
						    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						}
						break;
					}
				}
				catch (Exception e)
				{
					// If Add or any case above throws, the value is stored through the indexer
					// instead, so the attribute is still kept.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (fromRspProcess) return;
			// Each child element is built by ClassFactory from its tag name and loads its own
			// subtree. The loop stops at the first EndElement it meets, which is this element's
			// end tag when every child reads through its own end tag.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}
				
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}
		


		public override string MakeRn()
		{
			// A tDn of "x/y" gives "rttopMonPolSystemPolCons-[x/y]", and a null tDn gives
			// "rttopMonPolSystemPolCons-[]".
			return String.Format("rttopMonPolSystemPolCons-[{0}]", tDn);
		}
		
		public string MakePDn()
		{
			// Returns the fixed text "None" whatever the object's state.
			return String.Format("None");
		}

		
	}
}
