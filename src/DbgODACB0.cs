/*
 * Holds a read-only record of eleven string properties: an admin state, an operational state, four
 * timestamps, and the same identity, ownership and status fields as the other classes here.
 * LoadFromXml fills fields from attributes, keeps unrecognised names in xtraProperty and then
 * creates nested elements as children. WriteXml writes every attribute only for All and then
 * writes the children. MakePDn gives "ac/od", the path formed from DbgODAC's "ac" and the "od" in
 * DbgODAC's Meta. Meta lists twelve class names for children, but LoadFromXml does not check
 * against that list.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Dynamic;
using System.ComponentModel;

namespace Calranex.Aci {
public class DbgODACB0 : ManagedObject
{
    public DbgODACB0()
    {
    }

    /// <summary>
    /// Records pMo as parent and then registers with it, so pMo must not be null.
    /// </summary>
    public DbgODACB0(ManagedObject pMo)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Every field is a plain string, timestamps and states included; this class never parses them
    /// or checks them against the metas below.
    /// </summary>
    private string adminSt;
    private string childAction;
    private string clrTS;
    private string colTS;
    private string dsTS;
    private string enTS;
    private string lcOwn;
    private string modTs;
    private string operSt;
    // constant FLD_MASK0 
    private const uint FLD_MASK0 = (uint)15U;

    /// <summary>
    /// Same privilege names as the list passed to Meta, held in a separate array that is neither
    /// readonly nor shared.
    /// </summary>
    public static string[]  AccessPrivilege = new string[] {"admin", "fabric-connectivity-mgmt", "fabric-connectivity-util", "fabric-equipment", "ops"};
    /// <summary>
    /// AdminSt and Status are the only ReadWrite properties here. AdminSt names Cleared, Disabled
    /// and Enabled plus defaultValue.
    /// </summary>
    public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"Cleared", "Disabled", "Enabled", "defaultValue"}, new string[]{"0-4294967295"});
    /// <summary>
    /// ClrTS, ColTS, DsTS and EnTS share ModTs's unanchored timestamp pattern, but unlike ModTs
    /// they list no named constants such as never.
    /// </summary>
    public static readonly AciPropertyMeta ClrTSMeta = new AciPropertyMeta("ClrTS", "clrTS", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta ColTSMeta = new AciPropertyMeta("ColTS", "colTS", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta DsTSMeta = new AciPropertyMeta("DsTS", "dsTS", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta EnTSMeta = new AciPropertyMeta("EnTS", "enTS", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
    /// <summary>
    /// OperSt allows the three AdminSt states plus Unknown and failed, so the operational state can
    /// hold values the admin state cannot.
    /// </summary>
    public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"Cleared", "Disabled", "Enabled", "Unknown", "defaultValue", "failed"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// Matches up to three comma-separated words from created, modified and deleted, such as
    /// "deleted" or "created,modified", and also the empty string.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    /// The twelve child class names here are not consulted by LoadFromXml, which creates whatever
    /// element name it reads through ClassFactory.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("DbgODACB0", "dbgODACB0", "b0", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"DbgAnyToEp", "DbgEpToAny", "DbgEpToEp", "DbgEpToEpg", "DbgEpToIp", "DbgEpgToEp", "DbgEpgToEpg", "DbgEpgToIp", "DbgExpert", "DbgFiveTuple", "DbgIpToEp", "DbgIpToEpg"}, new string[]{"admin", "fabric-connectivity-mgmt", "fabric-connectivity-util", "fabric-equipment", "ops"}, new AciPropertyMeta[] {AdminStMeta, ClrTSMeta, ColTSMeta, DnMeta, DsTSMeta, EnTSMeta, LcOwnMeta, ModTsMeta, OperStMeta, RnMeta, StatusMeta});

    public override void MarkDirty() 
    {
        // Replaces dirtyMask0 with FLD_MASK0 instead of OR-ing it in, so earlier bits are lost.
        dirtyMask0 = FLD_MASK0;
    }

    public string  AdminSt 
    {
        get {
            return this.adminSt; 
        }
    }

    protected internal string  ChildAction 
    {
        get {
            return this.childAction; 
        }
    }

    public string  ClrTS 
    {
        get {
            return this.clrTS; 
        }
    }

    public string  ColTS 
    {
        get {
            return this.colTS; 
        }
    }

    public string  DsTS 
    {
        get {
            return this.dsTS; 
        }
    }

    public string  EnTS 
    {
        get {
            return this.enTS; 
        }
    }

    public string  LcOwn 
    {
        get {
            return this.lcOwn; 
        }
    }

    public string  ModTs 
    {
        get {
            return this.modTs; 
        }
    }

    public string  OperSt 
    {
        get {
            return this.operSt; 
        }
    }

    /// <summary>
    /// Adds to child without setting the object's parent, unlike the pMo constructor, which does
    /// both.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        this.child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "dbgODACB0", option);
    }

     public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // A Dirty write of an unchanged object outputs nothing, children included. Any option
        // other than All writes the element with no attributes.
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }
        // Attributes follow the alphabetical order of Meta's property list. LoadFromXml matches
        // them by name, so their order does not matter when reading, except that dn must come
        // before rn for rn to be filled from dn.
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("adminSt", this.adminSt);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("childAction", this.childAction);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("clrTS", this.clrTS);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("colTS", this.colTS);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dn", this.dn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dsTS", this.dsTS);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("enTS", this.enTS);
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
            w.WriteAttributeString("operSt", this.operSt);
        }
        if (option == WriteXmlOption.All)
        {
            // For example, dn "ac/od/b0" gives "b0". A slash inside square brackets does not split
            // segments, so "ac/[p/q]" gives "[p/q]".
            w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("status", this.status);
        }

        // Children are written with the same option, inside this element and before its end tag.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Taken before moving onto attributes, because after MoveToNextAttribute the reader
        // reports on an attribute rather than on the element.
        bool wasEmpty = r.IsEmptyElement;
        SetHandle(Acihandle);
        // Loading attributes
        while (r.MoveToNextAttribute())
        {
            try 
            {
                // The string switch is case-sensitive, so a name such as "AdminSt" instead of
                // "adminSt" falls to the default branch and goes into xtraProperty.
                switch (r.Name)
                {
                    case "adminSt":

                        this.adminSt = r.Value;
                        break;

                    case "childAction":

                        this.childAction = r.Value;
                        break;

                    case "clrTS":

                        this.clrTS = r.Value;
                        break;

                    case "colTS":

                        this.colTS = r.Value;
                        break;

                    case "dn":

                        this.dn = r.Value;
                        break;

                    case "dsTS":

                        this.dsTS = r.Value;
                        break;

                    case "enTS":

                        this.enTS = r.Value;
                        break;

                    case "lcOwn":

                        this.lcOwn = r.Value;
                        break;

                    case "modTs":

                        this.modTs = r.Value;
                        break;

                    case "operSt":

                        this.operSt = r.Value;
                        break;

                    case "rn":

                        // Fills rn from the dn read so far. With rn before dn in the element, an
                        // empty rn remains empty.
                        this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;

                    case "status":

                        this.status = r.Value;
                        break;

                    default:
                       // Unrecognised names become xtraProperty keys through Utils.FirstCharUpper.
                       xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                       break;
                }
            }
            catch (Exception)
            {
                // Catches failures from any case, including xtraProperty.Add. The value is then
                // written through the indexer, which replaces an existing entry.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // Loading the class
        if (wasEmpty) 
        {
            // A self-closing element ends the load after its attributes, with the reader still on
            // the last attribute.
            return;
        }
        while (r.Read()) 
        {
            if (r.NodeType == XmlNodeType.EndElement) 
            {
                // Returns at the first end tag met at this level. Text, comments and whitespace
                // nodes are skipped by the check below.
                return;
            }
            if (r.NodeType != XmlNodeType.Element) 
            {
                continue;
            }
            // The element name selects the class to build. The new child is added before it loads
            // its own attributes and subtree from the same reader.
            AciBase nObj = ClassFactory.CreateObject(r.Name);
            this.child.Add(nObj);
            nObj.LoadFromXml(r, Acihandle);
        }
    }

    public string MakePDn()
    {
        // The literal equals DbgODAC.MakePDn's "ac" joined by "/" to the "od" in DbgODAC's Meta.
        return string.Format("ac/od");
    }

}
}
