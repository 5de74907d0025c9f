/*
 * Represents a presResolverDef object as string attributes loaded from XML and written to XML,
 * plus static metadata for each attribute. LoadFromXml fills fields from attributes, keeps
 * unrecognized ones in xtraProperty, and recursively builds nested elements through ClassFactory
 * into the child list. WriteXml writes those attributes and passes the children to childWriteXml.
 * Compared with presResolver it has no pod attribute, its names take the form resldef-{id}, and
 * the first name array in its Meta is empty.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{

/// <summary>
/// Public properties only return their fields, so values come from LoadFromXml or from code with
/// internal access.
/// </summary>
public class PresResolverDef : ManagedObject
{	
	
	/// <summary>
	/// childAction is read and written but has no property meta in Meta.
	/// </summary>
	internal string childAction;
	
	internal string descr;
	public string Descr { get {return descr;}}
	
	
	internal string id;
	public string Id { get {return id;}}
	
	
	internal string lcOwn;
	public string LcOwn { get {return lcOwn;}}
	
	
	internal string modTs;
	public string ModTs { get {return modTs;}}
	
	
	internal string name;
	public string Name { get {return name;}}
	
	/// <summary>
	/// 15u sets only the four lowest bits, and MarkDirty copies this value into dirtyMask0.
	/// </summary>
	private const uint FLD_MASK0 = 15u;
	
	static Dictionary<string, int> enumValueMap;
	
	public PresResolverDef():base(){}
	/// <summary>
	/// Records pMo as the parent and then adds this object to pMo, so the link exists in both
	/// directions right after construction.
	/// </summary>
	public PresResolverDef(ManagedObject pMo):base() 
	{ 	
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}
	
    // Marks all properties as dirty.
	public override void MarkDirty() 
	{
		dirtyMask0 = FLD_MASK0;
	}
	
	protected internal string ChildAction {get {return childAction;} }
		
	/// <summary>
	/// The cast throws InvalidCastException for a ManagedObject that is not an AciBase, and mo's
	/// parent is not set here.
	/// </summary>
	public void AddChild(ManagedObject mo)
	{
		child.Add((AciBase)mo);
	}

	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
	{
		// presResolverDef is the element name, which matches the XML name in Meta.
		WriteXml(w, "presResolverDef", option);
	}
	
	/// <summary>
	/// With any option other than All, only the tags and the children are written, and Dirty on a
	/// clean object writes nothing at all.
	/// </summary>
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
	{
		// Optimization: Do not write this element and its sub elements if Dirty is set and not dirty.
		if ((option == WriteXmlOption.Dirty) && !IsDirty()) 
			return;

		w.WriteStartElement(localName);
        
		
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("childAction", childAction);
		
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("descr", descr);
		
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("dn", dn);
		
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("id", id);
		
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("lcOwn", lcOwn);
		
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("modTs", modTs);
		
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("name", name);
		
		// If rn is empty but dn is set, rn is taken from dn after the last slash outside square
		// brackets, without storing the result. For example, top/resldef-2 gives resldef-2, and
		// a/resldef-[p/q] keeps resldef-[p/q].
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && 
				!string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn );
		
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("status", status);

		childWriteXml(w, option);
		
		w.WriteEndElement();
	}
	
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // This must be read before moving to the attributes, because IsEmptyElement is false on
        // attribute nodes.
        bool isEmpty = r.IsEmptyElement;
		SetHandle(Acihandle);
		
		//read attributes
        while (r.MoveToNextAttribute())
        {
        	try {  			
        	switch (r.Name)
        	{
        		
        		case "childAction":
        			childAction = r.Value;
					break;
		
        		case "descr":
        			descr = r.Value;
					break;
		
        		case "dn":
        			dn = r.Value;
					break;
		
        		case "id":
        			id = r.Value;
					break;
		
        		case "lcOwn":
        			lcOwn = r.Value;
					break;
		
        		case "modTs":
        			modTs = r.Value;
					break;
		
        		case "name":
        			name = r.Value;
					break;
		
        		// The fallback only works if the dn attribute came earlier in the element, since
        		// dn is read as it stands at this point.
        		case "rn":
        			rn = string.IsNullOrEmpty(r.Value) && 
        					!string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;
		
        		case "status":
        			status = r.Value;
					break;	
						
				default:
					// Unrecognized attributes are kept with their name passed through
					// Utils.FirstCharUpper as the key.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
        	}
        	}
			catch
			{
				// An attribute whose handling throws is kept as an extra property.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
        }

        // no child
        if (isEmpty) return;
		
        // Stops at the first EndElement, and each child's LoadFromXml must leave the reader within
        // its own subtree for that EndElement to be this element's own.
        while (r.Read())
        {
            // end tag
            if (r.NodeType == XmlNodeType.EndElement) break;
            // child element
            if (r.NodeType != XmlNodeType.Element) continue;
            
            // ClassFactory chooses the class by element name, and the child joins the list before
            // loading with the same handle.
            var managedObject = (AciBase)ClassFactory.CreateObject(r.Name);
            child.Add(managedObject);
            managedObject.LoadFromXml(r, Acihandle);
        }
    }
	
	public override string MakeRn()
	{
		// For example, id 12 gives resldef-12, and a null id gives resldef-.
		return string.Format("resldef-{0}",
					id); }
	
	/// <summary>
	/// Always returns the fixed text None.
	/// </summary>
	public string MakePDn() { 
		return string.Format("None"); }
	
	public static string[] AccessPrivilege = new string[] {
		"admin",
	};
	
	/// <summary>
	/// The pattern accepts up to 128 letters, digits, spaces or the listed punctuation marks.
	/// </summary>
	public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr",
		typeof(string),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadWrite,
		null, null,
		"[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}",
		new string[] {
		},
		new string[] {
			"0-4294967295",
		}
	);
	
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn",
		typeof(string),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly,
		0, 256, null,
		new string[] {
		},
		new string[] {
			"0-4294967295",
		}
	);
	
	/// <summary>
	/// Id fills the resldef-{id} naming template and MakeRn, and its range string is 1-16000.
	/// </summary>
	public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id",
		typeof(string),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.Naming,
		null, null, null,
		new string[] {
			"defaultValue",
		},
		new string[] {
			"1-16000",
		}
	);
	
	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn",
		typeof(string),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly,
		null, null, null,
		new string[] {
			"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf",
		},
		new string[] {
			"0-4294967295",
		}
	);
	
	/// <summary>
	/// The pattern describes a four-digit year, month, day, T and 24-hour time, with an optional
	/// three-digit fraction and an optional +hh:mm offset.
	/// </summary>
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs",
		typeof(string),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly,
		null, null,
		"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
		new string[] {
			"defaultValue", "never",
		},
		new string[] {
			"0-4294967295",
		}
	);
	
	/// <summary>
	/// The pattern accepts up to 64 letters, digits, hyphens, dots, colons or underscores.
	/// </summary>
	public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name",
		typeof(string),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadWrite,
		null, null,
		"[\\-\\.:_a-zA-Z0-9]{0,64}",
		new string[] {
		},
		new string[] {
			"0-4294967295",
		}
	);
	
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn",
		typeof(string),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly,
		0, 256, null,
		new string[] {
		},
		new string[] {
			"0-4294967295",
		}
	);
	
	/// <summary>
	/// The pattern accepts up to three of created, modified and deleted separated by commas, or the
	/// empty string.
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status",
		typeof(string),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadWrite,
		null, null,
		"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
		new string[] {
		},
		new string[] {
			"0-4294967295",
		}
	);
	

	/// <summary>
	/// Lists eight property metas, covering every written attribute except childAction.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("PresResolverDef", "presResolverDef", "resldef-{id}", 
			_VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,  
			new string[] { 
			},
			new string[] {
				"admin",
			},
			new AciPropertyMeta[] {
				DescrMeta,
				DnMeta,
				IdMeta,
				LcOwnMeta,
				ModTsMeta,
				NameMeta,
				RnMeta,
				StatusMeta,
			}
	
	);
}
}
