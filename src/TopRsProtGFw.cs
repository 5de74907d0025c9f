/*
 * Holds one managed object of class topRsProtGFw in a parent/child tree, named by its tDn string
 * and kept as plain string fields. LoadFromXml fills those fields from an element's attributes and
 * puts any unrecognised attribute in xtraProperty. It then walks the nested elements, creating
 * each child through ClassFactory, adding it to the base child list and letting it load itself.
 * WriteXml turns the same fields back into attributes and hands the children to childWriteXml.
 * MakeRn and MakePDn build the naming strings, and the static metadata describes each property and
 * the class itself.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Calranex.Aci;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
	/// <summary>
	/// Only the constructors and LoadFromXml assign the property fields, since every public
	/// property here has a getter and no setter.
	/// </summary>
	public class TopRsProtGFw:ManagedObject
	{
		public TopRsProtGFw() : base()
		{

		}
		/// <summary>
		/// Links both ways: it records pMo as parent, then appends this object to pMo's children.
		/// pMo is dereferenced, so it must not be null.
		/// </summary>
		public TopRsProtGFw(ManagedObject pMo):base()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Does the same linking as the one-argument form and also sets tDn, the field MakeRn
		/// embeds, so the relative name can be built right away.
		/// </summary>
		public TopRsProtGFw(ManagedObject pMo, string tDn):base()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.tDn = tDn;
		}
		#region Properties
		private string childAction;
		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}
		private string forceResolve;
		public string ForceResolve
		{
			get
			{
				return forceResolve;
			}
		}
		private string lcOwn;
		public string LcOwn
		{
			get
			{
				return lcOwn;
			}
		}
		private string modTs;
		public string ModTs
		{
			get
			{
				return modTs;
			}
		}
		private string rType;
		public string RType
		{
			get
			{
				return rType;
			}
		}
		private string state;
		public string State
		{
			get
			{
				return state;
			}
		}
		private string stateQual;
		public string StateQual
		{
			get
			{
				return stateQual;
			}
		}
		private string tCl;
		public string TCl
		{
			get
			{
				return tCl;
			}
		}
		private string tDn;
		public string TDn
		{
			get
			{
				return tDn;
			}
		}
		private string tType;
		public string TType
		{
			get
			{
				return tType;
			}
		}
		#endregion
		/// <summary>
		/// 15 is binary 1111, the low four bits. MarkDirty assigns this mask to dirtyMask0 and
		/// replaces any bits set before it.
		/// </summary>
		private const UInt32 FLD_MASK0 = 15u;
		private static Dictionary<string, int> propertyIndex;
		/// <summary>
		/// Appends straight to the base child list; unlike the constructors, it makes no
		/// SetParentManagedObject call.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		/// <summary>
		/// Supplies the fixed element name topRsProtGFw; the overload below lets a caller choose
		/// another name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "topRsProtGFw", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode, an object whose IsDirty returns false writes nothing, not even its
			// children.
			if(option == WriteXmlOption.Dirty && !this.IsDirty()) return;
			w.WriteStartElement(localName);
			// Attributes are written only for All. A dirty object written in Dirty mode becomes an
			// element with no attributes that still holds its children's output.
			if(option == WriteXmlOption.All)
			    w.WriteAttributeString("childAction", childAction);
			if(option == WriteXmlOption.All)
			    w.WriteAttributeString("dn", this.dn);
			if(option == WriteXmlOption.All)
			    w.WriteAttributeString("forceResolve", forceResolve);
			if(option == WriteXmlOption.All)
			    w.WriteAttributeString("lcOwn", lcOwn);
			if(option == WriteXmlOption.All)
			    w.WriteAttributeString("modTs", modTs);
			if(option == WriteXmlOption.All)
			    w.WriteAttributeString("rType", rType);
			// When rn is empty but dn is set, the regex counts bracket depth and deletes
			// everything up to the last slash at depth zero. For example, dn "sys/rsprotGFw-[x/y]"
			// yields "rsprotGFw-[x/y]", because the slash inside the brackets is at depth one.
			if(option == WriteXmlOption.All)
			    w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):rn);
			if(option == WriteXmlOption.All)
			    w.WriteAttributeString("state", state);
			if(option == WriteXmlOption.All)
			    w.WriteAttributeString("stateQual", stateQual);
			if(option == WriteXmlOption.All)
			    w.WriteAttributeString("status", status);
			if(option == WriteXmlOption.All)
			    w.WriteAttributeString("tCl", tCl);
			if(option == WriteXmlOption.All)
			    w.WriteAttributeString("tDn", tDn);
			if(option == WriteXmlOption.All)
			    w.WriteAttributeString("tType", tType);
			    // Runs for every option that passes the dirty check, because no if guards it; each
			    // child receives the same option.
			    childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before the attribute loop, because once the reader moves onto an attribute
			// IsEmptyElement reports false. A self-closing element would then wrongly enter the
			// child loop.
			bool isEmpty = r.IsEmptyElement;
			// The same handle is later passed to each child's LoadFromXml, so the whole loaded
			// subtree shares it.
			SetHandle(Acihandle);
			// Every attribute gets its own try, so one failing attribute does not stop the rest
			// from loading.
			while(r.MoveToNextAttribute())
			try{
			    switch(r.Name)
			    {
				case "childAction":
				    childAction = r.Value;
				    break;
				case "dn":
				    dn = r.Value;
				    break;
				case "forceResolve":
				    forceResolve = r.Value;
				    break;
				case "lcOwn":
				    lcOwn = r.Value;
				    break;
				case "modTs":
				    modTs = r.Value;
				    break;
				case "rType":
				    rType = r.Value;
				    break;
				case "rn":
				    // An empty rn is derived from dn only if dn has already been read. This
				    // depends on dn coming before rn in the attribute order; otherwise the empty
				    // value is kept.
				    rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
				    break;
				case "state":
				    state = r.Value;
				    break;
				case "stateQual":
				    stateQual = r.Value;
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
				case "tType":
				    tType = r.Value;
				    break;
				default:
				    // An unknown attribute is kept under its name passed through
				    // Utils.FirstCharUpper. If Add throws, such as on a key already present, the
				    // catch below overwrites the entry instead.
				    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
				    break;
			    }
			}catch {
				// Catches anything thrown inside the switch, so a failure on a known attribute
				// also ends up in xtraProperty under its name.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
			// A self-closing element has no children and no end tag, so reading further would
			// consume the parent's content.
			if(isEmpty) return;
			while (r.Read())
			//end tag
			{
				// The first EndElement at this level ends the load. Text, whitespace and comments
				// are skipped. Each nested element of a class like this one reads through to its
				// own end tag, so inner end tags do not reach this check.
				if(r.NodeType == System.Xml.XmlNodeType.EndElement)
				    return;
				else if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
				// The element name selects the class through ClassFactory, and the child joins the
				// list before its own attributes are loaded.
				AciBase cmo = ClassFactory.CreateObject(r.Name);
				this.child.Add(cmo);
				cmo.LoadFromXml(r, Acihandle);
			}
		}
		// Naming rule for TopRsProtGFw
		public override string MakeRn()
		{
		    // tDn "x" gives "rsprotGFw-[x]", and a null tDn gives "rsprotGFw-[]". The brackets
		    // match the depth-counting rn regex, so a slash inside tDn is not taken as a name
		    // separator.
		    return string.Format("rsprotGFw-[{0}]", tDn);
		}
		public string MakePDn()
		{
			// Returns the constant "sys" whatever the fields hold.
			return string.Format("sys");
		}
		/// <summary>
		/// Holds the same single privilege that is passed to Meta below.
		/// </summary>
		public static string[] AccessPrivilege = {"admin"};
		// Property info
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern accepts a date, a T, and an hh:mm:ss time, with optional three-digit
		/// milliseconds and an optional +hh:mm offset.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern allows up to three comma-separated words from created, modified and deleted,
		/// for example "created,deleted", and also the empty string.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"compatCtlrFw", "compatFexFw", "compatFw", "compatLcFw", "compatSwitchFw", "compatVSwitchFw", "defaultValue", "unspecified"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});
		// Register info in ObjectMeta
		public static readonly AciMoMeta Meta = new AciMoMeta("TopRsProtGFw", "topRsProtGFw", "rsprotGFw-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta} );
	}
}
