using System.Xml;
using System;
using System.Collections.Generic;

namespace Calranex.Aci
{
    using System.Collections.Generic;

    /// <summary>
    /// Represents a aaaFabricNodeRelnHolder managed object
    /// A relationship between PKI and the ndoe  It is meant to establish a one:many relationship between a Node and it's PKI bundles
    /// </summary>
    public class AaaFabricNodeRelnHolder : ManagedObject
    {
        /// <summary>
        /// access privilege(s) related to this class.
        /// </summary>
        public static string[] AccessPrivilege = {"admin"};
        /// <summary>
        /// This is the metadata of the Dn property.
        /// Distinguished name of the object.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn" , typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// This is the metadata of the Id property.
        /// Policy scope identifier to whom this node is dependent on.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// This is the metadata of the LcOwn property.
        /// A state of local ownership for the entity. 
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        /// <summary>
        /// This is the metadata of the ModTs property.
        /// this field represents the last modification timestamp.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        /// <summary>
        /// This is the metadata of the Name property.
        /// The name of the object.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// This is the metadata of the Rn property.
        /// Naming property of the object.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// This is the metadata of the Status property.
        /// The configuration status of the object.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// This is the metadata of the managed object class.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("AaaFabricNodeRelnHolder", "aaaFabricNodeRelnHolder", @"fabNodeRelnHolder-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"AaaRsNginxFabricNode",}, new string[] {"admin"},
                                                        new AciPropertyMeta[] { DnMeta,  IdMeta,  LcOwnMeta,  ModTsMeta,  NameMeta,  RnMeta,  StatusMeta }
                                                      );
        /// <summary>
        /// This class has no setters. Every field here is set only by LoadFromXml.
        /// </summary>
        private string childAction;
        private byte id;
        private string lcOwn;
        private string modTs;
        private string name;
        // @endcond
        private const uint FLD_MASK0 = 0xfu;
        private static Dictionary<string, int> propertyIndex = null;

        /// <exclude />
        public AaaFabricNodeRelnHolder() 
        {
        }

        /// <exclude />
        public AaaFabricNodeRelnHolder(ManagedObject pMo) 
        {
            // As with the other class, the parent is attached before this object is registered
            // with it.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <exclude />
        public override void MarkDirty() 
        {
            // This sets all four shared bits. The Dirty writer ignores them, though, because every
            // attribute below is written only under All.
            dirtyMask0 = FLD_MASK0;
        }
        // @cond
        protected internal string ChildAction
        {
            get { return childAction; }
        }
        // @endcond

        /// <summary>
        /// Policy scope identifier to whom this node is dependent on.
        /// </summary>
        public byte Id
        {
            get
            {
                return id;
            }
        }

        /// <summary>
        /// A state of local ownership for the entity. 
        /// </summary>
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        /// <summary>
        /// this field represents the last modification timestamp.
        /// </summary>
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        /// <summary>
        /// The name of the object.
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
        }

        /// <summary>
        /// This adds a 
        /// child to the aaaFabricNodeRelnHolder 
        /// </summary>
        /// <param name="mo"> Child Managed Object </param>
        public void AddChild(ManagedObject mo)
        {
            // @cond
            child.Add((AciBase)mo);
            // @endcond
        }


        /// <summary>
        /// Writes this aaaFabricNodeRelnHolder in Xml format.
        /// </summary>
        /// <param name="w"> The XmlWriter to save the Xml to </param>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "aaaFabricNodeRelnHolder", option);
        }

        /// <exclude />
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // @cond
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) 
            {
                // Unlike the other class, dn, rn and status here are written only under All, never
                // for Dirty or other options.
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) 
            {
                // The byte is written as decimal text, in the range 0–255.
                w.WriteAttributeString("id", System.Xml.XmlConvert.ToString((System.Byte)id));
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
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All) 
            {
                // This is the same fallback as elsewhere: "a/b/fabNodeRelnHolder-3" yields
                // "fabNodeRelnHolder-3".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("status", status);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
            // @endcond
        }

        /// <exclude />
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // This is captured before attributes are walked, because the reader leaves the element
            // node.
            bool isEmpty = r.IsEmptyElement;
            // @cond
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {

                        case "childAction":
                            childAction = r.Value;
                            break;

                        case "dn":
                            dn = r.Value;
                            break;

                        case "id":
                            // Text above 255 or not numeric makes ToByte throw. The catch stores
                            // it as an extra property and id keeps its prior value.
                            id = System.Xml.XmlConvert.ToByte(r.Value);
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
                            // An empty rn is derived from dn only if dn was an earlier attribute.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            status = r.Value;
                            break;

                        default:
                            // Unknown attributes go into xtraProperty.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // There are no child nodes to read for a self-closing element.
            if (isEmpty)
            {
                return;
            }
            while (r.Read())
            {
                // Child loads consume their own end tags, so this end tag closes the current
                // element.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }
                
                AciBase o = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(o);
                o.LoadFromXml(r, Acihandle);
            }
            // @endcond
        }

        /// <exclude />
        public override string MakeRn() 
        {
            string[] tparts = new string[1];
            // id is a byte, so the value has no sign or padding. For example, id 7 gives
            // "fabNodeRelnHolder-7".
            tparts[0] = id.ToString();
            return string.Format("fabNodeRelnHolder-{0}", tparts);
        }

        // @cond
        public string MakePDn() 
        {
            string[] tparts = new string[0];
            // The format string is empty, so this always returns an empty string.
            return string.Format("", tparts);
        }
        // @endcond
    }
}
