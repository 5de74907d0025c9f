/*
 * Models a read-only ingress port interface named by its id, and reads and writes it as XML.
 * LoadFromXml copies known attributes into fields and keeps unknown ones in xtraProperty, then
 * builds nested elements through ClassFactory. WriteXml writes attributes only for the All option,
 * so any other option produces a bare element that still holds its children. MakeRn derives the
 * relative name from id, following the template in Meta.
 */
namespace Calranex.Aci
{
    using System;
    using System.ComponentModel;
    using System.Dynamic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using System.Xml;
    using System.Text.RegularExpressions;

    /// <summary>
    /// L2 Ingress Port
    /// </summary>
    public class TunnelPortIf : ManagedObject
    {
        private string childAction;
        private string id;
        private string modTs;
        private const uint FLD_MASK0 = 0xfu;
        public TunnelPortIf()
            :base()
        {
        }

        public TunnelPortIf(ManagedObject pMo) 
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets id after registering with the parent. MakeRn uses id, so an object built without
        /// this constructor has an empty pair of brackets in its name until a load sets id.
        /// </summary>
        public TunnelPortIf(ManagedObject pMo, string id ) 
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.id = id;
        }

        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction => this.childAction;

        /// <summary>
        /// ID
        /// </summary>
        public string Id => this.id;

        public string ModTs => this.modTs;

        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "tunnelPortIf", option);
        }

        /// <summary>
        /// Each attribute is gated on the All option alone, and the dirty bits from MarkDirty are
        /// never tested here. A Dirty write of a dirty object therefore emits only the start tag,
        /// the children and the end tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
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
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                // An empty rn is rebuilt from the part of dn after the last slash outside
                // brackets. For example, "sys/portif-[eth1/1]" yields "portif-[eth1/1]" and not
                // "1]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute walk, which moves the reader onto attribute nodes
            // where IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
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
                        case "id":
                            this.id = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "rn":
                            // dn has to be loaded already for the fallback to apply. If rn comes
                            // first in the input, or dn is empty, the empty value is kept as it
                            // is.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown attributes survive a load. WriteXml never writes them back
                            // for this class, however.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Whatever the switch throws, the value ends up in xtraProperty, and the
                    // indexer replaces any earlier entry under that key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty)
            {
                return;
            }
            // Loads nested elements until this element's end tag. Each child is added to the list
            // before its own load, and the child consumes its own end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    AciBase childMo = ClassFactory.CreateObject(r.Name);
                    child.Add(childMo);
                    childMo.LoadFromXml(r, Acihandle);
                }
            }
        }

        public static string[] AccessPrivilege = {"access-connectivity-l3", "admin", "fabric-connectivity-l3", "tenant-connectivity-l3"};

        #region Property Meta
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, 
AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}
, new string[] {"0-4294967295"}
);

        /// <summary>
        /// id is the only property marked Naming, and it is the value MakeRn places inside the
        /// brackets.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, 
AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}
, new string[] {"0-4294967295"}
);

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, 
AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}
, new string[] {"0-4294967295"}
);

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, 
AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}
, new string[] {"0-4294967295"}
);

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, 
AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}
, new string[] {"0-4294967295"}
);

        #endregion

        /// <summary>
        /// The relative-name template "portif-{[Id]}" matches what MakeRn builds. TunnelBank is the
        /// single entry in the list that follows the OutputOnly access type.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(

"TunnelPortIf",

"tunnelPortIf",

"portif-{[Id]}",

_VersionMeta.Version102j,

AciMoMeta.AccessType.OutputOnly,
new string[]{"TunnelBank"},
new string[]{"access-connectivity-l3", "admin", "fabric-connectivity-l3", "tenant-connectivity-l3"},
new AciPropertyMeta[] {
DnMeta,
IdMeta,
ModTsMeta,
RnMeta,
StatusMeta}

);

        /// <summary>
        /// The id is passed as a format argument, not joined into the format text, so braces in it
        /// are safe. For example, id "eth1/1" gives "portif-[eth1/1]", and a null id gives
        /// "portif-[]".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("portif-" + @"[{0}]", 
                                 this.id
            );
        }

        /// <summary>
        /// Returns the literal "None" and ignores the parent and dn.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

    }
}
