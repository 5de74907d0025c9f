/*
 * Represents one managed object whose properties are mostly read-only strings, and converts it to
 * and from XML. Static AciPropertyMeta fields give each property its access type, validation
 * pattern, named constants and numeric ranges, and Meta groups them for the class. LoadFromXml
 * copies attributes into fields, keeps unrecognised attributes in xtraProperty, and then builds
 * nested child objects through ClassFactory. WriteXml writes the attributes and then the children.
 * The one-argument constructor attaches the new object to a parent, both ways.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
public class TopoctrlShardRdnP : ManagedObject {
    public TopoctrlShardRdnP() {
    }
    /// <summary>
    /// Sets the parent link first and then registers this object in the parent's child collection,
    /// so the link is complete in both directions once construction finishes.
    /// </summary>
    public TopoctrlShardRdnP(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    public override void MarkDirty()  {
    // Sets every bit of FLD_MASK0 (15, binary 1111) in dirtyMask0, which marks the object as dirty
    // for a WriteXml call in Dirty mode.
    dirtyMask0 = FLD_MASK0;
    }

    private string childAction; 
    protected internal  string ChildAction { get { return childAction; } } 
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{@"0-4294967295"});
    private string descr; 
    public string Descr { get { return descr; } } 
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{@"0-4294967295"});
    public static readonly AciPropertyMeta FactorMeta = new AciPropertyMeta("Factor", "factor", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{@"defaultValue"}, new string[]{@"1-32"});
    private string factor; 
    public string Factor { get { return factor; } } 
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{@"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf"}, new string[]{@"0-4294967295"});
    private string lcOwn; 
    public string LcOwn { get { return lcOwn; } } 
    /// <summary>
    /// Accepts a timestamp of the form year-month-dayThour:minute:second, with optional three-digit
    /// milliseconds and an optional +hh:mm offset. The constants "defaultValue" and "never" are
    /// listed separately.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{@"defaultValue", @"never"}, new string[]{@"0-4294967295"});
    private string modTs; 
    public string ModTs { get { return modTs; } } 
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"[\-\.:_a-zA-Z0-9]{0,64}", new string[]{}, new string[]{@"0-4294967295"});
    private string name; 
    public string Name { get { return name; } } 
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{@"0-4294967295"});
    /// <summary>
    /// Accepts up to three words from created, modified and deleted, separated by commas, such as
    /// "created,modified". An empty string also matches.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{@"0-4294967295"});
    /// <summary>
    /// Lists all eight property metas in alphabetical order, with the object marked output-only and
    /// the same two privileges as AccessPrivilege.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("TopoctrlShardRdnP", "topoctrlShardRdnP", "shrdnp", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin", "fabric-connectivity-util"}, new AciPropertyMeta[] { DescrMeta, DnMeta, FactorMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta }); 

    /// <summary>
    /// The cast throws InvalidCastException if mo is not an AciBase.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add((AciBase)mo);
    }
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "topoctrlShardRdnP", option);
    }
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // In Dirty mode a clean object writes nothing. A dirty one still writes only the bare
        // element and its children, because each attribute below is written only in All mode.
        if(option == WriteXmlOption.Dirty && !IsDirty()) return;
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
        if (option == WriteXmlOption.All) w.WriteAttributeString("descr", descr);
        
        if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);

        if (option == WriteXmlOption.All) w.WriteAttributeString("factor", factor);
        
        if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
        
        if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
        if (option == WriteXmlOption.All) w.WriteAttributeString("name", name);
        
        // When rn is empty but dn is set, removes everything up to and including the last '/' that
        // is not inside square brackets. The balancing group d tracks bracket depth. For example,
        // "a/b-[x/y]" becomes "b-[x/y]".
        if (option == WriteXmlOption.All) w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
        
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Read before the attribute loop, because MoveToNextAttribute moves the reader off the
        // element node.
        bool IsEmpty = r.IsEmptyElement;
        SetHandle(Acihandle);
        while(r.MoveToNextAttribute())
            try {
        switch (r.Name) {
        	case "childAction": 
        	    childAction = r.Value;
        	    break;
        	case "descr": 
        	    descr = r.Value;
        	    break;
        	case "dn": 
        	    dn = r.Value;
        	    break;
        	case "factor": 
        	    factor = r.Value;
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
        	case "rn": 
        	    // Uses dn only if the dn attribute came earlier in the attribute order. Otherwise
        	    // an empty rn stays empty.
        	    rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
        	    break;
        	case "status": 
        	    status = r.Value;
        	    break;

        		default: 
        		    // Stores the attribute under its name with the first letter in upper case. Add
        		    // throws on a duplicate key, and the catch below then overwrites the value
        		    // through the indexer.
        		    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
        		    break;
        	}
        } catch(Exception) {
            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }

        // Each child element is created from its element name, added to child and loaded with the
        // same handle. The child's own LoadFromXml consumes input up to its end tag, so the next
        // EndElement seen here closes this element.
        if(!IsEmpty) while(r.Read()) {
            if(r.NodeType == XmlNodeType.EndElement)
                return;
            if(r.NodeType != XmlNodeType.Element)
                continue;
             AciBase ClassFactoryMo = (AciBase)ClassFactory.CreateObject(r.Name);
             child.Add(ClassFactoryMo);
            ClassFactoryMo.LoadFromXml(r, Acihandle);
        }
    }
    public string MakePDn() {
        // The parent DN is fixed and does not depend on any field.
        return string.Format("sys/topoctrl");
    }

    public static string[] AccessPrivilege = {"admin", "fabric-connectivity-util"};
    private const uint FLD_MASK0 = 15U;

    private static Dictionary<string, int> propertyIndex;
}
} // namespace Calranex.Aci
