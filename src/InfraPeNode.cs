/*
 * Maps a physical peer node object to and from the XML element infraPeNode. It reads attributes
 * into private fields and child objects through ClassFactory, then writes the same data back.
 * Every property is read-only from C#, so the object changes only by loading XML, and no property
 * here sets a dirty bit. Every attribute check in WriteXml requires the All option, so a Dirty
 * write emits at most the bare element and its children. MakeRn derives the relative name from id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Xml.Serialization;
 
namespace Calranex.Aci
{
	using System.Runtime.CompilerServices;
	using Microsoft.CSharp.RuntimeBinder;
/// <summary>
/// infraPeNode - Physical Peer Node
/// &lt;cap&gt;(ap#endpoint,"Attribute based Endpoint Management and End Points",admin|fabric-equipment);&lt;/cap&gt;
/// </summary>
public class InfraPeNode : ManagedObject
{
    public InfraPeNode():  base()
	{
	}
	/// <summary>
	/// Records pMo as the parent before this object registers itself with pMo; a null pMo ends in a
	/// NullReferenceException no later than the AddManagedObject call.
	/// </summary>
	public InfraPeNode(ManagedObject pMo):  base()
	{
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}
    
	public static string[] AccessPrivilege = new string[]{"admin", "fabric-equipment"};
	public static readonly AciPropertyMeta ActTsMeta = new AciPropertyMeta("ActTs", "actTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "zerotime"}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[] {"0-4294967295"});
	/// <summary>
	/// Id is the naming property behind the peer-{id} pattern and MakeRn.
	/// </summary>
	public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{"defaultValue", "local", "undefined"}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[] {"0-4294967295"});
	/// <summary>
	/// Unlike InfraPEPg, name here is read-only and is not the naming property, and its pattern
	/// allows 0 to 16 characters.
	/// </summary>
	public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[]{}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[] {"0-4294967295"});

	/// <summary>
	/// The class meta is marked OutputOnly, which matches the lack of any setters in this class.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("InfraPeNode", "infraPeNode", "peer-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"FaultCounts", "FaultInst", "HealthInst", "InfraClusterStats15min", "InfraClusterStats1d", "InfraClusterStats1h", "InfraClusterStats1mo", "InfraClusterStats1qtr", "InfraClusterStats1w", "InfraClusterStats1year", "InfraClusterStats5min", "InfraClusterStatsHist15min", "InfraClusterStatsHist1d", "InfraClusterStatsHist1h", "InfraClusterStatsHist1mo", "InfraClusterStatsHist1qtr", "InfraClusterStatsHist1w", "InfraClusterStatsHist1year", "InfraClusterStatsHist5min"}, new string[] {"admin", "fabric-equipment"}, new AciPropertyMeta[] {ActTsMeta, DnMeta, IdMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta});

	/// <summary>
	/// Sets the four low bits; WriteXml here reads no mask bit directly, so marking the object
	/// dirty affects it only through IsDirty.
	/// </summary>
	public override void MarkDirty() {
		dirtyMask0 = FLD_MASK0;
	}
    public string ActTs
    {
        get
        {
            return this.actTs;
        }
    }
    private string actTs;    
    protected internal string ChildAction
    {
        get
        {
            return this.childAction;
        }
    }
    private string childAction;
    
    
    public string Id
    {
        get
        {
            return this.id;
        }
    }
    private string id;
    public string LcOwn
    {
        get
        {
            return this.lcOwn;
        }
    }
    private string lcOwn;
    public string ModTs
    {
        get
        {
            return this.modTs;
        }
    }
    private string modTs;
    public string MonPolDn
    {
        get
        {
            return this.monPolDn;
        }
    }
    
    
    private string monPolDn;
    
    
    public string Name
    {
        get
        {
            return this.name;
        }
    }
    private string name;    
    
	/// <summary>
	/// Adds mo straight to the child list without setting mo's parent.
	/// </summary>
	public void AddChild(ManagedObject mo)
	{
		this.child.Add((AciBase) mo);
	}
    
    /// <summary>
    /// Only bits 1 to 8 are defined, since the class has no settable field that needs a bit of its
    /// own.
    /// </summary>
    private const uint FLD_MASK0 = 0xf;

    
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
	{
		WriteXml(w, "infraPeNode", option);
	}
	
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
	{
		// Under Dirty, an unchanged object writes nothing, and a changed one writes only the
		// element and its children, because every attribute below requires All.
		if(option == WriteXmlOption.Dirty && !IsDirty())
		{
			return;
		}
		w.WriteStartElement(localName);
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("actTs", this.actTs);
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("childAction", this.childAction);
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("dn", this.dn);
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("id", this.id);
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("lcOwn", this.lcOwn);
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("modTs", this.modTs);
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("monPolDn", this.monPolDn);
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("name", this.name);
		}
		if (option == WriteXmlOption.All)
		{
			// An empty rn falls back to the last segment of dn after a slash outside brackets, so
			// a/peer-7 gives peer-7.
			w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("status", this.status);
		}
		// Children are written only after all attributes, because XmlWriter rejects attributes
		// once element content has started.
		childWriteXml(w, option);
		w.WriteEndElement();
	}
	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
	{
		// Captured before moving to the attributes, because on an attribute node IsEmptyElement no
		// longer describes the element.
		bool empty = r.IsEmptyElement;
		SetHandle(Acihandle);
		// All fields here are strings, and each is copied as read in document order, without
		// validation and without marking the object dirty.
		while (r.MoveToNextAttribute())
		{
			try
			{
				switch (r.Name)
				{
				case "actTs":
					this.actTs = r.Value;
					break;
				case "childAction":
					this.childAction = r.Value;
					break;
				case "dn":
					this.dn = r.Value;
					break;
				case "id":
					this.id = r.Value;
					break;
				case "lcOwn":
					this.lcOwn = r.Value;
					break;
				case "modTs":
					this.modTs = r.Value;
					break;
				case "monPolDn":
					this.monPolDn = r.Value;
					break;
				case "name":
					this.name = r.Value;
					break;
				case "rn":
					// An empty rn is derived from dn only when the dn attribute was read earlier
					// in the same element.
					this.rn = string.IsNullOrEmpty(r.Value) && ! string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;
				case "status":
					this.status = r.Value;
					break;
				default:
                    // Unknown attributes are kept with their first letter raised.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}
			}
			catch(Exception)
			{
				// Stores the raw text under the same key through indexer assignment, so a failure
				// on one attribute does not abort the load.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		if (empty) return;
		// Each child consumes its subtree through its own end tag, so the first EndElement met
		// here ends this element.
		while (r.Read()) {
			if (r.NodeType == XmlNodeType.EndElement) break;
			if (r.NodeType != XmlNodeType.Element) continue;
			AciBase childMo = ClassFactory.CreateObject(r.Name);
			child.Add(childMo);
			childMo.LoadFromXml(r, Acihandle);
		}
	}
	
	/// <summary>
	/// Formats the relative name from id: id 7 gives peer-7, and a null id gives peer-.
	/// </summary>
	public override string MakeRn()
	{
		return string.Format("peer-{0}", this.id);
	}
	/// <summary>
	/// Returns the literal text None rather than a distinguished name built from any field.
	/// </summary>
	public string MakePDn()
	{
		return string.Format("None");
	}
}
}
