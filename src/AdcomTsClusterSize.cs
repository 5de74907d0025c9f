/*
 * Maps one "adcomTsClusterSize" XML element to an object with eight string fields and back.
 * LoadFromXml fills the fields from attributes and makes a child object for each nested element
 * through ClassFactory. WriteXml writes the fields in the same order and then the children. MakeRn
 * builds the relative name from mn, following the "clsz--{mn}" template in Meta, and MakePDn
 * returns a fixed parent path.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using Calranex.Aci;

namespace Calranex.Aci
{
    public class AdcomTsClusterSize : ManagedObject  
    {
        /// <summary>
        /// Matches the "admin" privilege given to Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };
        public AdcomTsClusterSize()
        {
        }

        /// <summary>
        /// The parent reference is set before this object is added to the parent's collection.
        /// </summary>
        public AdcomTsClusterSize(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);     
        }

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 instead of adding bits to it.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        protected internal string ChildAction { get { return  childAction; } }

        private string childAction;
        private string lcOwn;
        private string mn;
        private string modTs;
        private string muid;
        private string name;
        private string sz;
        private string ts;
        /// <summary>
        /// The constant that MarkDirty assigns to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        public string LcOwn { get { return lcOwn; } }
        public string Mn { get { return mn; } }
        public string ModTs { get { return modTs; } }
        public string Muid { get { return muid; } }
        public string Name { get { return name; } }
        public string Sz { get { return sz; } }
        public string Ts { get { return ts; } }

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// mn is the only property with Naming access; it is the value put into the rn template.
        /// </summary>
        public static readonly AciPropertyMeta MnMeta = new AciPropertyMeta("Mn", "mn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue", "not-defined", "oper", "trgt" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Same timestamp shape as Ts: four-digit year, month 01–12, day 00–31, 24-hour time,
        /// optional three-digit fraction and optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MuidMeta = new AciPropertyMeta("Muid", "muid", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "undefined" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Up to 16 characters: letters, digits, '-', '.', ':' or '_'.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// At most three of created, modified or deleted with commas between them, for example
        /// "modified,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SzMeta = new AciPropertyMeta("Sz", "sz", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "undefined" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn template "clsz--{mn}" names the mn property; MakeRn fills it in. The empty array
        /// is where AdcomTime lists "AdcomFormat".
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("AdcomTsClusterSize", "adcomTsClusterSize", "clsz--{mn}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, MnMeta, ModTsMeta, MuidMeta, NameMeta, RnMeta, StatusMeta, SzMeta, TsMeta});
    

        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the same element name that the class writes and that ClassFactory is given when
        /// reading.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "adcomTsClusterSize", option); 
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object with the Dirty option writes neither itself nor its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Only the All option writes attributes; for other options the bare element still
            // wraps the children.
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("childAction", childAction);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("dn", dn);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("mn", mn);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("modTs", modTs);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("muid", muid);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("name", name);
            // An empty rn is rebuilt from dn by removing everything through the last '/' that is
            // not inside brackets. '[' and ']' are counted with a balancing group, so
            // "acont/clsz--[a/b]" gives "clsz--[a/b]".
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("status", status);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("sz", sz);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("ts", ts);
            // Children are written after the attributes, so they nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }


        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
            // Captured while the reader is still on the element; once it moves to an attribute,
            // IsEmptyElement is false.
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
                        // mn is stored as given; MakeRn reads it later and does not check it.
                        case "mn":
                            mn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "muid":
                            muid = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "rn":
                            // The rebuild from dn depends on dn having been read earlier; if rn
                            // comes first, an empty rn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "sz":
                            sz = r.Value;
                            break;
                        case "ts":
                            ts = r.Value;
                            break;
                        default:
                            // Unknown attributes go to xtraProperty under a key whose first
                            // character is uppercase.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A failed assignment falls back to the indexer, so the attribute is kept and
                    // the loop goes on to the next one.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Self-closing elements have no children and no end tag to wait for.
            if (wasEmptyElement) 
                return; 

            // The first EndElement reached here closes this element, because each child's nested
            // call takes in its own subtree.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) 
                    return; 
                if (  r.NodeType != XmlNodeType.Element )
                    continue; 
                    // Element names are turned into instances, so unknown or differing child types
                    // load in the same way.
                    AciBase dynChild  = ClassFactory.CreateObject(r.Name);

                    child.Add(dynChild);
                    dynChild.LoadFromXml(r, Acihandle);

            }
        } 

            



    public override string MakeRn()
        {
            // Puts mn after "clsz--"; mn "7" gives "clsz--7", and a null mn gives "clsz--".
            return string.Format("clsz--{0}", mn);
        }

        public string MakePDn()
        {
            // The same fixed path is returned whatever the object's fields hold.
            return "adcomsg/acont";
        }

    }
}
