/*
 * Represents a presResolver object as string attributes that are read from XML and written back to
 * XML, along with static metadata for each attribute. LoadFromXml copies known attributes into
 * fields and keeps unknown ones in xtraProperty. It then builds each nested element through
 * ClassFactory and loads it recursively into the child list. WriteXml emits the same attributes
 * and hands the children to childWriteXml. The dn, rn and status values, the child list,
 * xtraProperty and dirtyMask0 are not declared here but are used by both directions, and MakeRn
 * and the Meta naming template both yield names of the form resl-{id}.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{

/// <summary>
/// Every public property only returns its field and has no setter, so values change through
/// LoadFromXml or code with internal access.
/// </summary>
public class PresResolver : ManagedObject
{	
	
	/// <summary>
	/// childAction is loaded and written like the other attributes, but Meta has no property meta
	/// for it.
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
	
	
	internal string pod;
	public string Pod { get {return pod;}}
	
	/// <summary>
	/// 15u sets only the four lowest bits, and MarkDirty copies this value into dirtyMask0.
	/// </summary>
	private const uint FLD_MASK0 = 15u;
	
	static Dictionary<string, int> enumValueMap;
	
	public PresResolver():base(){}
	/// <summary>
	/// Links both ways: pMo is recorded as the parent, and then this object is added to pMo, so it
	/// is registered as soon as it is built.
	/// </summary>
	public PresResolver(ManagedObject pMo):base() 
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
	/// The cast throws InvalidCastException if mo is not an AciBase, and unlike the parent
	/// constructor this does not set mo's parent.
	/// </summary>
	public void AddChild(ManagedObject mo)
	{
		child.Add((AciBase)mo);
	}

	/// <summary>
	/// Uses presResolver as the element name, which is the XML name also given in Meta.
	/// </summary>
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
	{
		WriteXml(w, "presResolver", option);
	}
	
	/// <summary>
	/// Any option other than All still writes the tags and the children but no attributes, and
	/// Dirty on a clean object skips the element and its whole subtree.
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
		
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("pod", pod);
		
		// When rn is empty and dn is set, the written rn is derived from dn without changing the
		// field. The regex removes the longest prefix that ends in a slash outside square
		// brackets, and the balancing group d tracks bracket depth. For example, top/pod-1/resl-5
		// gives resl-5, and a/resl-[x/y] gives resl-[x/y] because the inner slash is inside
		// brackets. A dn with no such slash is written unchanged.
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
        // This is captured before the attribute loop because IsEmptyElement reports false once the
        // reader sits on an attribute.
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
		
        		case "pod":
        			pod = r.Value;
					break;
		
        		// The fallback uses dn as it stands at this point, so rn is derived from this
        		// element's dn only if the dn attribute came earlier. Otherwise the previous dn
        		// value is used, or rn stays empty.
        		case "rn":
        			rn = string.IsNullOrEmpty(r.Value) && 
        					!string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;
		
        		case "status":
        			status = r.Value;
					break;	
						
				default:
					// Unknown attributes are stored with their name passed through
					// Utils.FirstCharUpper as the key.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
        	}
        	}
			catch
			{
				// Any attribute whose handling throws is kept as an extra property instead of
				// being dropped.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
        }

        // no child
        if (isEmpty) return;
		
        // Reads direct children until the first EndElement, and skips text and other non-element
        // nodes. This relies on each child's LoadFromXml ending inside or at the end of its own
        // subtree, as this method does.
        while (r.Read())
        {
            // end tag
            if (r.NodeType == XmlNodeType.EndElement) break;
            // child element
            if (r.NodeType != XmlNodeType.Element) continue;
            
            // The element name selects the class to create, and the child is added to the list
            // before it loads, using the same handle.
            var managedObject = (AciBase)ClassFactory.CreateObject(r.Name);
            child.Add(managedObject);
            managedObject.LoadFromXml(r, Acihandle);
        }
    }
	
	/// <summary>
	/// For example, id 7 gives resl-7, and a null id gives resl-.
	/// </summary>
	public override string MakeRn()
	{
		return string.Format("resl-{0}",
					id); }
	
	/// <summary>
	/// Returns the fixed text None.
	/// </summary>
	public string MakePDn() { 
		return string.Format("None"); }
	
	public static string[] AccessPrivilege = new string[] {
		"admin",
	};
	
	/// <summary>
	/// The pattern accepts 0 to 128 letters, digits, spaces or the listed punctuation marks.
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
	/// Id is the naming property that MakeRn and the resl-{id} template insert, and its range
	/// string is 1-16000.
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
	
	public static readonly AciPropertyMeta PodMeta = new AciPropertyMeta("Pod", "pod",
		typeof(string),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly,
		null, null, null,
		new string[] {
			"defaultValue",
		},
		new string[] {
			"1-255",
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
	/// The pattern accepts up to three of created, modified and deleted joined by commas, such as
	/// created,modified, and it also accepts the empty string.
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
	/// Lists nine property metas, one for each written attribute except childAction, and
	/// AccessPrivilege repeats the admin entry given here.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("PresResolver", "presResolver", "resl-{id}", 
			_VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,  
			new string[] { 
				"FaultCounts","FaultInst","HealthInst",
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
				PodMeta,
				RnMeta,
				StatusMeta,
			}
	
	);
}
}
