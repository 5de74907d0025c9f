/*
 * Models a read-only firmware status container that is only filled from XML and written back out.
 * All its fields have getters only, so values arrive through LoadFromXml. LoadFromXml stores
 * attributes raw, puts unknown ones into xtraProperty, and recurses into child elements through
 * ClassFactory. WriteXml emits attributes only under the All option but passes the option down to
 * the children. Metadata marks the class OutputOnly with the fixed relative name "fwstatuscont".
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
public class FirmwareFwStatusCont : global::Calranex.Aci.ManagedObject
{
        public static string[] AccessPrivilege = { "admin" };

        private string childAction;
        private string lcOwn;
        private string modTs;
        /// <summary>
        /// monPolDn has no setter and is filled only by LoadFromXml; MonPolDnMeta bounds it to 0 to
        /// 256 characters.
        /// </summary>
        private string monPolDn;

    public FirmwareFwStatusCont():base()
    {
    }

    /// <summary>
    /// Records pMo as parent, then adds this object to pMo's children; pMo must not be null, since
    /// the second call dereferences it.
    /// </summary>
    public FirmwareFwStatusCont(ManagedObject pMo) 
    {
        SetParentManagedObject(pMo);
        // add back pointer to created child
        pMo.AddManagedObject(this);
    }

    protected internal string ChildAction
    {
        get { return this.childAction; }
    }

    /// <summary>
    /// Sets bits 0 to 3. This class's WriteXml tests none of the individual bits.
    /// </summary>
    public override void MarkDirty() {
        this.dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
	/// Who is responsible for the lifecycle of this configuration.
	/// </summary>
	
    public string LcOwn
    {
        get { return this.lcOwn; }
    }

    public string ModTs
    {
        get { return this.modTs; }
    }

    public string MonPolDn
    {
        get { return this.monPolDn; }
    }

    /// <summary>
    /// 15u is 1u|2u|4u|8u, only the four base bits, since the class has no writable fields of its
    /// own.
    /// </summary>
    const uint FLD_MASK0 =15u;





    public static readonly Calranex.Aci.AciPropertyMeta DnMeta = new Calranex.Aci.AciPropertyMeta("Dn", "dn", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  },new string[] {"0-4294967295" }) { };
    public static readonly Calranex.Aci.AciPropertyMeta LcOwnMeta = new Calranex.Aci.AciPropertyMeta("LcOwn", "lcOwn", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf",  },new string[] {"0-4294967295" }) { };
    public static readonly Calranex.Aci.AciPropertyMeta ModTsMeta = new Calranex.Aci.AciPropertyMeta("ModTs", "modTs", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never",  },new string[] {"0-4294967295" }) { };
    public static readonly Calranex.Aci.AciPropertyMeta MonPolDnMeta = new Calranex.Aci.AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  },new string[] {"0-4294967295" }) { };
    public static readonly Calranex.Aci.AciPropertyMeta RnMeta = new Calranex.Aci.AciPropertyMeta("Rn", "rn", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  },new string[] {"0-4294967295" }) { };
    public static readonly Calranex.Aci.AciPropertyMeta StatusMeta = new Calranex.Aci.AciPropertyMeta("Status", "status", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  },new string[] {"0-4294967295" }) { };
    /// <summary>
    /// OutputOnly access, rn format "fwstatuscont" with no placeholder, four related class names,
    /// and only the admin privilege, matching AccessPrivilege.
    /// </summary>
    public static readonly Calranex.Aci.AciMoMeta Meta = new Calranex.Aci.AciMoMeta("FirmwareFwStatusCont", "firmwareFwStatusCont", "fwstatuscont" , global::Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FirmwareRunning", "HealthInst", "MaintUpgJob",  }, new string[] { "admin",  } , new Calranex.Aci.AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RnMeta, StatusMeta,});


    public void AddChild(ManagedObject mo)
    {
        this.child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "firmwareFwStatusCont", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
		// Under Dirty, an object that IsDirty reports as clean writes nothing, children included.
		if ((option == WriteXmlOption.Dirty) && (!IsDirty())) { return; }
        w.WriteStartElement(localName);
		// Every attribute here requires All. Under any other option, the element is written with
		// no attributes, holding only its children.
		if(option == WriteXmlOption.All)w.WriteAttributeString("childAction", this.childAction);
		if(option == WriteXmlOption.All)w.WriteAttributeString("dn", this.dn);
		if(option == WriteXmlOption.All)w.WriteAttributeString("lcOwn", this.lcOwn);
		if(option == WriteXmlOption.All)w.WriteAttributeString("modTs", this.modTs);
		if(option == WriteXmlOption.All)w.WriteAttributeString("monPolDn", this.monPolDn);
		// When rn is empty, it is taken from dn as the text after the last '/' outside square
		// brackets. For example, dn "topology/pod-1/node-101/sys/fwstatuscont" yields
		// "fwstatuscont".
		if(option == WriteXmlOption.All)w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
		if(option == WriteXmlOption.All)w.WriteAttributeString("status", this.status);
		// xtraProperty entries gathered by LoadFromXml are not written by this method.
		childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        bool empty = r.IsEmptyElement; // current element is empty / no embedded child
        this.SetHandle(Acihandle);
        // Every value is kept as a raw string, so no case parses anything. If a call in a case
        // throws, the catch stores the value through the xtraProperty indexer.
        while (r.MoveToNextAttribute()) {
            try {
                switch(r.Name) {
                    case "childAction":  this.childAction = r.Value;   break;
                    case "dn":  this.dn = r.Value;   break;
                    case "lcOwn":  this.lcOwn = r.Value;   break;
                    case "modTs":  this.modTs = r.Value;   break;
                    case "monPolDn":  this.monPolDn = r.Value;   break;
                    // Uses dn only if the dn attribute came before rn in the element.
                    case "rn":  this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;   break;
                    case "status":  this.status = r.Value;   break;
                    default: this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                }
            } catch(Exception e) {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;};
        }
        if(empty) return;  // for current element is empty / no embedded child

        while(r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) break; // current element's end tag was consumed
            if (r.NodeType != XmlNodeType.Element) continue; // skip none xml element, e.g. empty space and <!-- xxx -->
            // The factory object must be an AciBase. Each child reads its own subtree from the
            // shared reader, so the loop resumes at the next sibling or at this element's end tag.
            AciBase containedElm = (AciBase)ClassFactory.CreateObject(r.Name);
            child.Add(containedElm); // add the containee ManagedObject as a collection of childrens of the container ManagedObject
            containedElm.LoadFromXml(r, Acihandle); // go to next level to read all 
        } // xml reader loop
    }

	/// <summary>
	/// Returns the fixed parent path "sys" whatever the object's fields hold.
	/// </summary>
	public string MakePDn() { return string.Format("sys"); }
}
}
