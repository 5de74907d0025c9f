/*
 * Models one read-only managed object named by a byte shard and moves it to and from XML.
 * LoadFromXml copies known attributes into private fields and keeps unknown or unparsable ones in
 * xtraProperty. It then creates each nested element through ClassFactory and appends it to child.
 * WriteXml writes the attributes back and then the children. MakeRn and the static Meta share the
 * ifsendtask-{shard} naming, and Meta gathers a name, type and access descriptor for every
 * attribute except childAction.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Linq;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
public class LldpIfSendTask : ManagedObject
{
    public LldpIfSendTask():base()
    {
    }

    /// <summary>
    /// Records the parent on this object first and then registers this object with the parent, so
    /// the two point at each other; pMo must not be null.
    /// </summary>
    public LldpIfSendTask(ManagedObject pMo):base()
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    public override void MarkDirty()
    {
            dirtyMask0 = FLD_MASK0;
    }

    private const uint   FLD_MASK0                                        = (uint)0x0000000F;

    protected internal String ChildAction { get {
        return childAction; } }
    
    private string childAction;
    public string LcOwn { get {
        return lcOwn; } }
    
    private string lcOwn;
    public string ModTs { get {
        return modTs; } }
    
    private string modTs;
    public byte Shard { get {
        return shard; } }
    
    private byte shard;
    public void AddChild(ManagedObject mo)
    {
        child.Add(mo);
    }

    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
       WriteXml(w, "lldpIfSendTask", option);
    }

    public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // Under the Dirty option, an object that IsDirty reports as unchanged writes nothing,
        // children included.
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }
        w.WriteStartElement(localName);
        // Attributes are written only for the All option, so any other option that passes the
        // dirty check yields a bare element that still wraps the children.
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
            w.WriteAttributeString("lcOwn", this.lcOwn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("modTs", this.modTs);
        }
        if (option == WriteXmlOption.All)
        {
            // When rn is empty but dn is set, rn is cut from dn. The pattern matches from the
            // start up to the last slash outside square brackets, and that match is removed. For
            // example, topology/pod-1/node-101/sys/ifsendtask-3 gives ifsendtask-3, and
            // uni/tn-a/x-[b/c] gives x-[b/c]. A dn with no such slash is written unchanged.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ?  Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("shard", XmlConvert.ToString(this.shard));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("status", this.status);
        }
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
       // Read before moving to the attributes, because once the reader sits on an attribute
       // IsEmptyElement no longer describes the element.
       bool isEmpty = r.IsEmptyElement;
         SetHandle(Acihandle);
        while (r.MoveToNextAttribute())
        {
            // Any exception while storing a value falls to the catch, which keeps the raw text
            // under the raised name instead. This covers XmlConvert.ToByte rejecting shard="300"
            // or shard="abc", and also the Add below throwing.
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
                        // Same fallback as in WriteXml, but it only works if the dn attribute came
                        // earlier in the element, since dn is filled by this same loop.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") :r.Value;
                        break;
                    case "shard":
                        this.shard = XmlConvert.ToByte(r.Value);
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    default:
                        // Unknown attributes are kept under their name with the first letter
                        // raised, for example "foo" becomes "Foo".
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                        break;
                }
           }
            catch (Exception)
            {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // An empty element has no content or end tag, so reading on would consume the parent's
        // following nodes.
        if (isEmpty)
        {
            return;
        }
        // The first EndElement met is taken as this element's own; that holds only while each
        // child's LoadFromXml reads through its own subtree. Text and other non-element nodes are
        // skipped.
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
            AciBase aciObj = ClassFactory.CreateObject(r.Name);
            child.Add(aciObj);
            aciObj.LoadFromXml(r, Acihandle);
            }
    }
    
        public override string MakeRn()
        {
            // Shard 3 gives ifsendtask-3, the same shape as the ifsendtask-{shard} pattern in
            // Meta.
            return string.Format("ifsendtask-{0}", this.shard.ToString());
        }

        public string MakePDn()
        {
            return string.Format("None");
        }

    public static string[] AccessPrivilege = new String[]{"access-protocol-l1","access-protocol-l2","admin","fabric-protocol-l1","fabric-protocol-l2","tenant-ext-protocol-l2","tenant-protocol-l2",};
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0,
            (uint)256, null, new string[] {  }, new string[] {"0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,
            null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,
            null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0,
            (uint)256, null, new string[] {  }, new string[] {"0-4294967295" });

        /// <summary>
        /// Shard is the only descriptor here with the Naming access type, matching its use in the
        /// rn; StatusMeta is the only ReadWrite one.
        /// </summary>
        public static readonly AciPropertyMeta ShardMeta = new AciPropertyMeta("Shard", "shard", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null,
            null, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,
            null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});

    /// <summary>
    /// The single-entry FaultInst list and the privilege list sit beside the six property
    /// descriptors; the privilege list repeats AccessPrivilege.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("LldpIfSendTask", "lldpIfSendTask", "ifsendtask-{shard}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new String[]{"FaultInst",},
    new String[]{"access-protocol-l1","access-protocol-l2","admin","fabric-protocol-l1","fabric-protocol-l2","tenant-ext-protocol-l2","tenant-protocol-l2",},
    new AciPropertyMeta[]{
        DnMeta, LcOwnMeta, ModTsMeta, RnMeta, ShardMeta, StatusMeta
}
);

}
}
