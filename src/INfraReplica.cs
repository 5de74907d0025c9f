/*
 * Holds one infraReplica object read from XML. LoadFromXml copies known attributes into fields,
 * keeps unknown ones in xtraProperty, and builds the child tree through ClassFactory; WriteXml
 * emits the object and its children. No property has a setter, so the object's state comes only
 * from LoadFromXml. WriteXml writes attributes only under WriteXmlOption.All, and other options
 * produce a bare element around the children. MakeRn builds the rn from the two naming values,
 * shrdId and rplId.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel;


using System.Web;
using System.Net.Cache;
using System.Timers;






namespace Calranex.Aci
{
public class InfraReplica : ManagedObject
  {
    public InfraReplica() : base() 
    {
        
    }

    /// <summary>
    /// Links both ways: records pMo as the parent, then adds this object to pMo. pMo must not be
    /// null, since a method is called on it.
    /// </summary>
    public InfraReplica(ManagedObject pMo) : base()
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    public static string[] AccessPrivilege = {"admin", "fabric-equipment", };
    /// <summary>
    /// clState and dbState share the same four allowed values. Like the other read-only fields,
    /// they have no setter here and are set only while loading.
    /// </summary>
    public static readonly AciPropertyMeta ClStateMeta = new AciPropertyMeta("ClState", "clState", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null , new string[]{"active", "defaultValue", "failed", "unknown", },new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta DbStateMeta = new AciPropertyMeta("DbState", "dbState", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null , new string[]{"active", "defaultValue", "failed", "unknown", },new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null , new string[]{},new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null , new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", },new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta LeCnnctMeta = new AciPropertyMeta("LeCnnct", "leCnnct", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null , new string[]{"defaultValue", "false", "no", "true", "yes", },new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta LeStateMeta = new AciPropertyMeta("LeState", "leState", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null , new string[]{"candidate", "defaultValue", "follower", "follower-in-election", "leader", "minority", "unknown", "waiting-for-election-ready", },new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?" , new string[]{"defaultValue", "never", },new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null , new string[]{},new string[]{"0-4294967295"});
    /// <summary>
    /// Unlike InfraProvP's naming Name, this Name is read-only and may be empty: 0 to 16
    /// characters.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}" , new string[]{},new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null , new string[]{},new string[]{"0-4294967295"});
    /// <summary>
    /// RplId and ShrdId are the two naming properties. Together they fill the rn template
    /// rpl-{shrdId}-{rplId}.
    /// </summary>
    public static readonly AciPropertyMeta RplIdMeta = new AciPropertyMeta("RplId", "rplId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null , new string[]{"defaultValue", "local", "undefined", },new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta ShrdIdMeta = new AciPropertyMeta("ShrdId", "shrdId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null , new string[]{"defaultValue", "local", "undefined", },new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null , new string[]{"defaultValue", "down", "failed", "initializing", "recovery", "stateless-recovery", "unknown", "up", },new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}" , new string[]{},new string[]{"0-4294967295"});
    /// <summary>
    /// Lists 20 child class names, the same two privileges as AccessPrivilege, and all 14 property
    /// metas above. OutputOnly fits the class having no setters.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta(
		"InfraReplica",
        "infraReplica",
        "rpl-{shrdId}-{rplId}",
		_VersionMeta.Version102j,
		AciMoMeta.AccessType.OutputOnly,
		new string[]{"FaultCounts", "FaultInst", "HealthInst", "InfraPeReplica", "InfraReplicaStats15min", "InfraReplicaStats1d", "InfraReplicaStats1h", "InfraReplicaStats1mo", "InfraReplicaStats1qtr", "InfraReplicaStats1w", "InfraReplicaStats1year", "InfraReplicaStats5min", "InfraReplicaStatsHist15min", "InfraReplicaStatsHist1d", "InfraReplicaStatsHist1h", "InfraReplicaStatsHist1mo", "InfraReplicaStatsHist1qtr", "InfraReplicaStatsHist1w", "InfraReplicaStatsHist1year", "InfraReplicaStatsHist5min", },
		new string[]{"admin", "fabric-equipment",},
		new AciPropertyMeta[]{  ClStateMeta, DbStateMeta, DnMeta, LcOwnMeta, LeCnnctMeta, LeStateMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, RplIdMeta, ShrdIdMeta, StateMeta, StatusMeta, }
    );

    
	/// <summary>
	/// Filled only by LoadFromXml; none of these fields has a setter.
	/// </summary>
	private string childAction;
    private string clState;
    private string dbState;
    private string lcOwn;
    private string leCnnct;
    private string leState;
    private string modTs;
    private string monPolDn;
    private string name;
    private string rplId;
    private string shrdId;
    private string state;

    #region Managed Object properties

	public override void
	MarkDirty()
	{
		// WriteXml in this class never tests single bits of dirtyMask0, so no attribute is
		// selected by these bits.
		dirtyMask0 = FLD_MASK0;
	}
    



    protected internal string ChildAction { get { return childAction; } }

    public string ClState { get { return clState; } }


    public string DbState { get { return dbState; } }


    public string LcOwn { get { return lcOwn; } }


    public string LeCnnct { get { return leCnnct; } }


    public string LeState { get { return leState; } }


    public string ModTs { get { return modTs; } }


    public string MonPolDn { get { return monPolDn; } }


    public string Name { get { return name; } }


    public string RplId { get { return rplId; } }


    public string ShrdId { get { return shrdId; } }


    public string State { get { return state; } }

        
    #endregion
    
    #region Child managed objects

	/// <summary>
	/// Only appends mo to the child list. Unlike the parent constructor, it does not call
	/// SetParentManagedObject on mo.
	/// </summary>
	public void AddChild(ManagedObject mo)
    {
        this.child.Add(mo);
    }
    #endregion

	#region Write
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
	{
        WriteXml(w, "infraReplica", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // In Dirty mode an unchanged object writes nothing, children included.
        if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
		{
			return;
		}
		w.WriteStartElement(localName);
            // Every attribute is guarded by option == All. With Dirty or any other option, the
            // element is written with no attributes, only its children. Extra properties kept by
            // LoadFromXml are never written by this class.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", this.childAction); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("clState", this.clState); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dbState", this.dbState); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", this.dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", this.lcOwn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("leCnnct", this.leCnnct); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("leState", this.leState); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", this.modTs); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("monPolDn", this.monPolDn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("name", this.name); }
            // An empty rn with a set dn is derived by cutting dn through its last '/' outside
            // square brackets. For example, "a/b/rpl-5-2" gives "rpl-5-2".
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", (System.String.IsNullOrEmpty(this.rn) && !System.String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rplId", this.rplId); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("shrdId", this.shrdId); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("state", this.state); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("status", this.status); }
            // Children are written after this element's attributes and before it is closed, with
            // the same option.
            childWriteXml(w, option);
		w.WriteEndElement();
	}
    

    #endregion

	#region Read

	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
	{
		// Read before moving to the attributes: on an attribute node IsEmptyElement is false, so a
		// later read would send an empty element into the child loop.
		bool isEmptyElement = r.IsEmptyElement;
		SetHandle(Acihandle);
		while(r.MoveToNextAttribute())
		{
			try
			{
				switch(r.Name)
				{
					case "childAction":
						childAction = r.Value;
						break;
					case "clState":
						clState = r.Value;
						break;
					case "dbState":
						dbState = r.Value;
						break;
					case "dn":
						dn = r.Value;
						break;
					case "lcOwn":
						lcOwn = r.Value;
						break;
					case "leCnnct":
						leCnnct = r.Value;
						break;
					case "leState":
						leState = r.Value;
						break;
					case "modTs":
						modTs = r.Value;
						break;
					case "monPolDn":
						monPolDn = r.Value;
						break;
					case "name":
						name = r.Value;
						break;
					case "rn":
						// Depends on attribute order: rn is derived from dn only if the dn
						// attribute was read earlier. Otherwise an empty rn stays empty.
						rn = (System.String.IsNullOrEmpty(r.Value) && !System.String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "rplId":
						rplId = r.Value;
						break;
					case "shrdId":
						shrdId = r.Value;
						break;
					case "state":
						state = r.Value;
						break;
					case "status":
						status = r.Value;
						break;
				default:
					// Unknown attributes are kept in xtraProperty, but this class's WriteXml does
					// not write them back.
					xtraProperty.Add(
						Utils.FirstCharUpper(r.Name),
						r.Value
					);
					break;
				}
		    }
			catch (Exception)
			{
				// If anything in the switch throws, such as the Add above, the value is stored by
				// indexer assignment instead, so loading goes on with the next attribute.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
        }
        // An empty element has no children or end tag, so reading on would consume nodes that
        // belong to the parent.
        if (isEmptyElement) return;
		// Each child's LoadFromXml consumes its own end tag, so the first EndElement seen here is
		// this element's. Text, comments and whitespace are skipped.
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
			// The child's type comes from the element name.
			AciBase child = ClassFactory.CreateObject(r.Name);
			this.child.Add(child);
			child.LoadFromXml(r,Acihandle);
	    }
    }

    #endregion

    #region MO Factory
    



    public override string MakeRn() 
    {
        // For example, shrdId "5" and rplId "2" give "rpl-5-2". A null value leaves its slot
        // empty, as in "rpl--2".
        return string.Format("rpl-{0}-{1}",shrdId,rplId);
    }

    public string MakePDn()
    {
        // Always the literal text "None"; no parent dn is built from the object's state.
        return string.Format("None");
    }

    #endregion

	/// <summary>
	/// 15 = 1+2+4+8, the four low bits, so MarkDirty sets exactly these.
	/// </summary>
	const uint FLD_MASK0 = 15;
    #region meta data dictionary

	static Dictionary<string, int> metaDataDictionary;
    #endregion
  }
}
