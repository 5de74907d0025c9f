/*
 * Maps one "adcomTime" XML element to a read-mostly object and back. LoadFromXml copies each
 * attribute into a field and builds any nested elements as child objects through ClassFactory.
 * WriteXml writes those fields out again and then the children. MakeRn always yields "tm" and
 * MakePDn a fixed parent path. The static meta fields describe each property's access, value
 * pattern and allowed values, and Meta gathers them with the class's names.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using Calranex.Aci;

namespace Calranex.Aci
{
    public class AdcomTime : ManagedObject  
    {
        /// <summary>
        /// Holds the same single privilege that Meta lists for this class.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };
        public AdcomTime()
        {
        }

        /// <summary>
        /// Links both ways: the parent is stored first, then this object is registered with that
        /// parent.
        /// </summary>
        public AdcomTime(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);     
        }

        /// <summary>
        /// Assigns the whole constant, so any earlier mask value is replaced rather than combined.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        protected internal string ChildAction { get { return  childAction; } }

        private string childAction;
        private string lcOwn;
        private string modTs;
        private string name;
        private string uct;
        /// <summary>
        /// The mask that MarkDirty writes into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string Name { get { return name; } }
        public string Uct { get { return uct; } }

        /// <summary>
        /// Dn and Rn are the only properties here given a length range, 0 to 256.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Accepts a four-digit year, month 01–12, day 00–31, hour 00–23, minutes and seconds, then
        /// an optional three-digit fraction and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Allows up to 16 characters drawn from letters, digits, '-', '.', ':' and '_'.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Allows up to three of created, modified or deleted joined by commas, for example
        /// "created,deleted"; the empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UctMeta = new AciPropertyMeta("Uct", "uct", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciMoMeta Meta = new AciMoMeta("AdcomTime", "adcomTime", "tm", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "AdcomFormat" }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, UctMeta});
    

        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Supplies the element name that LoadFromXml and the other overload expect.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "adcomTime", option); 
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object that is not dirty writes nothing at all, so its children are
            // skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Attributes are written only for All; any other option still writes the element and
            // its children.
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("childAction", childAction);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("dn", dn);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("modTs", modTs);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("name", name);
            // When rn is empty but dn is set, rn comes from dn. The pattern counts '[' and ']'
            // with a balancing group and removes everything up to the last '/' found outside
            // brackets. For example, "adcomsg/src/tm" gives "tm", and "a/b-[x/y]/c" gives "c".
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("status", status);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("uct", uct);
            // Children go inside this element, after its attributes and before the end tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }


        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
            // Read before the attribute loop, because the reader then sits on attributes and no
            // longer reports the element as empty.
            bool wasEmptyElement = r.IsEmptyElement;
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
                            // The dn fallback only works if the dn attribute came before rn in the
                            // element.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "uct":
                            uct = r.Value;
                            break;
                        default:
                            // Attributes without a field of their own are kept in xtraProperty
                            // under a name whose first letter is uppercase.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If the assignment throws, the value is stored through the indexer instead,
                    // so the load goes on and the attribute is kept.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, and reading further would go past it.
            if (wasEmptyElement) 
                return; 

            // Stops at this element's end tag; each child's own LoadFromXml takes in that child's
            // subtree.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) 
                    return; 
                if (  r.NodeType != XmlNodeType.Element )
                    continue; 
                    // The element name picks the class, so nested elements of any known type can
                    // be built.
                    AciBase dynChild  = ClassFactory.CreateObject(r.Name);

                    child.Add(dynChild);
                    dynChild.LoadFromXml(r, Acihandle);

            }
        } 

            



    public override string MakeRn()
        {
            // The format has no placeholders, so the result is always the literal "tm", the same
            // as the rn template in Meta.
            return string.Format("tm");
        }

        public string MakePDn()
        {
            return "adcomsg/src";
        }

    }
}
