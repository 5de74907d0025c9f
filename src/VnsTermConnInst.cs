/*
 * Holds one object of a tree as string attributes that can be read from XML and written back.
 * LoadFromXml fills the private fields, dn and rn from an element's attributes and puts unknown
 * attributes into xtraProperty. It then builds each nested element through ClassFactory and loads
 * it recursively with the same handle. WriteXml writes the same attributes back under the tag
 * vnsTermConnInst, then passes the children to childWriteXml. The static Meta fields record each
 * property's XML name, access kind and allowed values.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
public class VnsTermConnInst : ManagedObject
{
	/// <summary>
	/// These fields are set only in LoadFromXml and are exposed through get-only properties, so
	/// they stay null until an XML element supplies the matching attribute.
	/// </summary>
	private string attNotify;
	private string childAction;
	private string configIssues;
	private string configSt;
	private string descr;
	private string lcOwn;
	private string modTs;
	private string monPolDn;
	private string name;
	private string ownerKey;
	private string ownerTag;

	/// <summary>
	/// Only the low four bits are set (0xf), and MarkDirty copies this value into dirtyMask0.
	/// </summary>
	private const uint FLD_MASK0 = 0xfu;

	public VnsTermConnInst() : base() {}

	/// <summary>
	/// Links the new object to pMo in both directions: it first records pMo as its parent, then
	/// adds itself to pMo's children, so a null pMo throws at the second call.
	/// </summary>
	public VnsTermConnInst(ManagedObject pMo) : base()
	{
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);	
	}

	/// <summary>
	/// Holds the same three privilege names that are passed to Meta below.
	/// </summary>
	public static string[] AccessPrivilege = new string[] { "admin", "nw-svc-device", "nw-svc-policy" };

	public override void MarkDirty()
	{
		// Assigns rather than ORs, so any bits already in dirtyMask0 are replaced by FLD_MASK0.
		dirtyMask0 = FLD_MASK0;
	}

	public string AttNotify
	{
		get { return attNotify; }
	}

	protected internal string ChildAction
	{
		get { return childAction; }
	}

	public string ConfigIssues
	{
		get { return configIssues; }
	}

	public string ConfigSt
	{
		get { return configSt; }
	}

	public string Descr
	{
		get { return descr; }
	}

	public string LcOwn
	{
		get { return lcOwn; }
	}

	public string ModTs
	{
		get { return modTs; }
	}

	public string MonPolDn
	{
		get { return monPolDn; }
	}

	public string Name
	{
		get { return name; }
	}

	public string OwnerKey
	{
		get { return ownerKey; }
	}

	public string OwnerTag
	{
		get { return ownerTag; }
	}

	/// <summary>
	/// The cast means an argument that is not an AciBase throws InvalidCastException instead of
	/// being stored.
	/// </summary>
	public void AddChild(ManagedObject mo)
	{
		child.Add((AciBase)mo);
	}
		
	/// <summary>
	/// Supplies the fixed tag name and forwards the option to the overload that does the writing.
	/// </summary>
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
	{
		WriteXml(w, "vnsTermConnInst", option);
	}

	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
	{
		// With Dirty, an object that is not dirty writes nothing at all, and its children are
		// skipped with it.
		if (option == WriteXmlOption.Dirty && !IsDirty())
		{
			return;
		}

		w.WriteStartElement(localName);
		// Every attribute is guarded by All, so with Dirty on a dirty object the element is
		// written with no attributes, and only childWriteXml, given the same option, can add
		// content.
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("attNotify", attNotify);
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("childAction", childAction);
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("configIssues", configIssues);
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("configSt", configSt);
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
			w.WriteAttributeString("monPolDn", monPolDn);
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("name", name);
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("ownerKey", ownerKey);
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("ownerTag", ownerTag);
		}
		if (option == WriteXmlOption.All)
		{
			// When rn is empty but dn is set, rn is derived from dn. The pattern tracks bracket
			// depth with the balancing group d and matches greedily up to the last '/' at depth
			// zero, then removes that prefix. For example, "uni/tn-a/x" gives "x", and
			// "uni/p-[a/b]/x" also gives "x" because the slash inside the brackets is skipped. A
			// dn with no top-level '/' does not match and is returned whole.
			w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("status", status);
		}

		childWriteXml(w, option);
		w.WriteEndElement();
	}

	/// <summary>
	/// Expects r to be on this object's start element. When it returns, r is on the matching end
	/// element, or still on the start element if that element was empty.
	/// </summary>
	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // This is read before moving through the attributes, because IsEmptyElement reports on the
        // current node, and once the reader is on an attribute it no longer describes the element.
        bool is_empty = r.IsEmptyElement;
		// Sets the handle first, so the same Acihandle is also passed to every child loaded below.
		SetHandle(Acihandle);
        while (r.MoveToNextAttribute())
        {
            // If a case throws, the catch stores the raw value in xtraProperty through its indexer
            // instead, so one bad attribute does not stop the remaining attributes from loading.
            try
            {
            switch(r.Name)
            {
                case "attNotify": attNotify = r.Value; break;
                case "childAction": childAction = r.Value; break;
                case "configIssues": configIssues = r.Value; break;
                case "configSt": configSt = r.Value; break;
                case "descr": descr = r.Value; break;
                case "dn": dn = r.Value; break;
                case "lcOwn": lcOwn = r.Value; break;
                case "modTs": modTs = r.Value; break;
                case "monPolDn": monPolDn = r.Value; break;
                case "name": name = r.Value; break;
                case "ownerKey": ownerKey = r.Value; break;
                case "ownerTag": ownerTag = r.Value; break;
                // dn is only available here if the dn attribute came earlier in the element. If rn
                // comes first and is empty, it stays empty.
                case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                case "status": status = r.Value; break;
                default:
						// Unknown attributes are kept under their name with the first letter
						// upper-cased, so nothing read is lost.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
            }
            } catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
        }
        // An empty element has no end tag, so calling Read here would move into the parent's
        // remaining nodes.
        if (is_empty) { return;}
        while (r.Read()) 
        {
            // The first end element reached at this level is this object's own, because each
            // child's LoadFromXml consumes its subtree up to its own end tag.
            if (r.NodeType == XmlNodeType.EndElement) { return; }
            // Text, whitespace and comments between children are skipped.
            if (r.NodeType != XmlNodeType.Element) { continue;}
            { AciBase childMo = ClassFactory.CreateObject(r.Name); child.Add(childMo); childMo.LoadFromXml(r, Acihandle); }
        }
    }

	/// <summary>
	/// Returns the literal "None" whatever the object's state.
	/// </summary>
	public string MakePDn()
	{
		return string.Format("None");
	}

	/// <summary>
	/// AttNotify is read-write and takes the named values listed, from defaultValue to yes. It
	/// appears only in this class's property list, not in the node class's.
	/// </summary>
	public static readonly AciPropertyMeta AttNotifyMeta = new AciPropertyMeta("AttNotify", "attNotify", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, 
			new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

	/// <summary>
	/// Accepts up to ten comma-separated tokens from the listed set, for example "ok,missing-bd".
	/// An empty string also matches.
	/// </summary>
	public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|ok|invalid-ctx|missing-connection|missing-peer-conn|missing-nodeinst|missing-subnet|conn-nonrenderable|missing-lif|missing-bd),){0,9}(defaultValue|ok|invalid-ctx|missing-connection|missing-peer-conn|missing-nodeinst|missing-subnet|conn-nonrenderable|missing-lif|missing-bd){0,1}", 
			new string[] {}, new string[] { "0-4294967295" });

	public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt", "configSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
			new string[] { "applied", "applying", "defaultValue", "failed-to-apply", "none" }, new string[] { "0-4294967295" });

	/// <summary>
	/// Up to 128 characters from letters, digits, space and the listed punctuation.
	/// </summary>
	public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", 
			new string[] {}, new string[] { "0-4294967295" });

	/// <summary>
	/// dn and rn are read-only and are the only properties here given the numeric pair 0 and 256.
	/// </summary>
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, 
			new string[] {}, new string[] { "0-4294967295" });

	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
			new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", 
			new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

	public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, 
			new string[] {}, new string[] { "0-4294967295" });

	/// <summary>
	/// Here name is ReadWrite and may be empty (0 to 64 characters).
	/// </summary>
	public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,64}", 
			new string[] {}, new string[] { "0-4294967295" });

	public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", 
			new string[] {}, new string[] { "0-4294967295" });

	public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", 
			new string[] {}, new string[] { "0-4294967295" });

	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, 
			new string[] {}, new string[] { "0-4294967295" });

	/// <summary>
	/// Takes up to three comma-separated words from created, modified and deleted, for example
	/// "created,modified".
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", 
			new string[] {}, new string[] { "0-4294967295" });

	/// <summary>
	/// Ties the class to the XML name vnsTermConnInst and the rn format "TConnInst", marks it
	/// OutputOnly, and lists the related class names, the privileges and all thirteen property
	/// descriptors above.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("VnsTermConnInst", "vnsTermConnInst", "TConnInst", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string [] {"FaultCounts", "FaultDelegate", "FaultInst", "HealthInst", "VnsRtAbsConnectionConns", "VnsRtBDDefToConn", "VnsRtBdConn", "VnsRtCfgToConn", "VnsRtConnectionInstConns", "VnsRtEPgDefToConn", "VnsRtEventConn" }, new string[] { "admin", "nw-svc-device", "nw-svc-policy" },
		new AciPropertyMeta[]{ AttNotifyMeta, ConfigIssuesMeta, ConfigStMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta});
}
}
