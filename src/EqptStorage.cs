/*
 * Models a storage entry in a managed-object tree that is filled from XML attributes and written
 * back as XML. The entry is named by two values, mount and fileSystem, which MakeRn formats into
 * its relative name. LoadFromXml copies known attributes into private fields, routes unknown or
 * unparsable ones to xtraProperty, and then lets ClassFactory-built children read their own nested
 * elements. WriteXml writes the attributes followed by the children. Apart from the naming
 * constructor, the fields are set only by LoadFromXml.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
    public class EqptStorage : ManagedObject
    {
        public EqptStorage()
        {
        }

        /// <summary>
        /// pMo must not be null, since AddManagedObject is called on it.
        /// </summary>
        public EqptStorage(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Registers with the parent before assigning mount and fileSystem. MakeRn reads these two
        /// fields, so the relative name is complete only once this constructor returns.
        /// </summary>
        public
        EqptStorage(ManagedObject pMo, string mount, string fileSystem) 
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.mount = mount;
            this.fileSystem = fileSystem;
        }

        #region Access Privilege
        /// <summary>
        /// Matches the privilege list passed to Meta. Writes to this public array do not reach
        /// Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"access-equipment","admin","fabric-equipment"}; //MO-LOCAL
        #endregion //ManagedObjectClassAccessPrivilege

        #region MetaData

        /// <summary>
        /// Available, Blocks and Used are text fields with the named value "unspecified", so they
        /// are stored as strings rather than parsed as numbers.
        /// </summary>
        public static readonly AciPropertyMeta AvailableMeta = new AciPropertyMeta("Available", "available", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","unspecified"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BlocksMeta = new AciPropertyMeta("Blocks", "blocks", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","unspecified"}, new string[] {"0-4294967295"});
        /// <summary>
        /// CapUtilized is a byte, so LoadFromXml accepts only values from 0 to 255.
        /// </summary>
        public static readonly AciPropertyMeta CapUtilizedMeta = new AciPropertyMeta("CapUtilized", "capUtilized", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FailReasonMeta = new AciPropertyMeta("FailReason", "failReason", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Mount and FileSystem are the two Naming properties. Each must be 1 to 512 characters,
        /// and they fill the placeholders in the Meta relative-name pattern.
        /// </summary>
        public static readonly AciPropertyMeta FileSystemMeta = new AciPropertyMeta("FileSystem", "fileSystem", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 512, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MountMeta = new AciPropertyMeta("Mount", "mount", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 512, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Name is ReadWrite and limited to 0 to 16 characters drawn from letters, digits, '-',
        /// '.', ':' and '_'. Nothing in this class enforces that limit when loading.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"absent","defaultValue","fail","mismatch","ok","shut","unknown"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsedMeta = new AciPropertyMeta("Used", "used", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","unspecified"}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern "p-{[Mount]}-f-{[FileSystem]}" matches the format string used by MakeRn
        /// below. If either one is changed, the other must be changed with it.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptStorage", "eqptStorage", "p-{[Mount]}-f-{[FileSystem]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts","FaultInst","HealthInst"}, new string[] {"access-equipment","admin","fabric-equipment"}, new AciPropertyMeta[] { AvailableMeta, BlocksMeta, CapUtilizedMeta, DnMeta, FailReasonMeta, FileSystemMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, MountMeta, NameMeta, OperStMeta, RnMeta, StatusMeta, UsedMeta});
        #endregion

        #region Property

        /// <summary>
        /// 15u sets the low four bits of dirtyMask0 when MarkDirty runs.
        /// </summary>
        private const uint FLD_MASK0 = 15u;        private string available;
        private string blocks;
        private byte capUtilized;
        /// <summary>
        /// Has no public getter and no setter; it only round-trips through XML.
        /// </summary>
        private string childAction;
        private string failReason;
        private string fileSystem;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string mount;
        private string name;
        private string operSt;
        private string used;

        /// <summary>
        /// Overwrites the whole mask with FLD_MASK0 rather than adding bits to it.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        public string Available
        {
            get
            {
                return available;
            }
        }

        public string Blocks
        {
            get
            {
                return blocks;
            }
        }

        public byte CapUtilized
        {
            get
            {
                return capUtilized;
            }
        }

        /// <summary>
        /// Visible only to derived classes and the same assembly.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public string FailReason
        {
            get
            {
                return failReason;
            }
        }

        public string FileSystem
        {
            get
            {
                return fileSystem;
            }
        }

        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        public string MonPolDn
        {
            get
            {
                return monPolDn;
            }
        }

        public string Mount
        {
            get
            {
                return mount;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }
        }

        public string OperSt
        {
            get
            {
                return operSt;
            }
        }

        public string Used
        {
            get
            {
                return used;
            }
        }

        #endregion

        #region Child Management Method
        /// <summary>
        /// Appends mo without setting its parent, unlike the constructors, which call
        /// SetParentManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        #endregion //childMgmt

        #region Xml
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) 
        {
            WriteXml(w, "eqptStorage", option);
        }

        
        /// <summary>
        /// With Dirty, a clean object writes nothing. A dirty one writes only the element and its
        /// children, since each attribute requires option All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            if ((option==WriteXmlOption.Dirty) && (!IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option==WriteXmlOption.All) { w.WriteAttributeString("available", available); }
            if (option==WriteXmlOption.All) { w.WriteAttributeString("blocks", blocks); }
            // capUtilized is the only numeric field, so it is the only one formatted through
            // XmlConvert; the rest are already strings.
            if (option==WriteXmlOption.All) { w.WriteAttributeString("capUtilized", XmlConvert.ToString(capUtilized)); }
            if (option==WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
            if (option==WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
            if (option==WriteXmlOption.All) { w.WriteAttributeString("failReason", failReason); }
            if (option==WriteXmlOption.All) { w.WriteAttributeString("fileSystem", fileSystem); }
            if (option==WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
            if (option==WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
            if (option==WriteXmlOption.All) { w.WriteAttributeString("monPolDn", monPolDn); }
            if (option==WriteXmlOption.All) { w.WriteAttributeString("mount", mount); }
            if (option==WriteXmlOption.All) { w.WriteAttributeString("name", name); }
            if (option==WriteXmlOption.All) { w.WriteAttributeString("operSt", operSt); }
            // An empty rn is rebuilt from dn by cutting everything up to the last "/" outside
            // square brackets. For example, "sys/ch/p-[/boot]-f-[/dev/a]" gives
            // "p-[/boot]-f-[/dev/a]", because the slashes inside the brackets are skipped.
            if (option==WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
            if (option==WriteXmlOption.All) { w.WriteAttributeString("status", status); }
            if (option==WriteXmlOption.All) { w.WriteAttributeString("used", used); }

            childWriteXml(w,option);
            w.WriteEndElement();            
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Must be read while the reader is still on the element, before MoveToNextAttribute
            // moves it onto an attribute node.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "available": available =  r.Value; break;
                    case "blocks": blocks =  r.Value; break;
                    // A value such as "300" makes ToByte throw. The catch stores "300" in
                    // xtraProperty under "CapUtilized" and leaves capUtilized unchanged.
                    case "capUtilized": capUtilized =  XmlConvert.ToByte(r.Value); break;
                    case "childAction": childAction =  r.Value; break;
                    case "dn": dn =  r.Value; break;
                    case "failReason": failReason =  r.Value; break;
                    case "fileSystem": fileSystem =  r.Value; break;
                    case "lcOwn": lcOwn =  r.Value; break;
                    case "modTs": modTs =  r.Value; break;
                    case "monPolDn": monPolDn =  r.Value; break;
                    case "mount": mount =  r.Value; break;
                    case "name": name =  r.Value; break;
                    case "operSt": operSt =  r.Value; break;
                    // Uses dn only if the dn attribute was already read earlier in this loop.
                    case "rn": rn =  string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                    case "status": status =  r.Value; break;
                    case "used": used =  r.Value; break;
                    // If Add throws, the catch below stores the value through the indexer instead,
                    // so a repeated name keeps its last value.
                    default: xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value); break;
                    }
                }
                catch (Exception) {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Returns early for an empty element, since it has no children and no end tag of its
            // own.
            if (isEmptyElement){return;}
            
            // read sub elements
            while(r.Read()) {
                // Each child's LoadFromXml stops on its own end tag, so the end element reached
                // here closes this object.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                {
                    // The child is added before it loads, so a child that fails part-way through
                    // loading stays in the list.
                    AciBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, Acihandle);
                }
            } //read subelements

        }
        #endregion //Xml
        #region Rn
        /// <summary>
        /// Wraps both naming values in square brackets. For example, mount "/boot" and fileSystem
        /// "/dev/a" give "p-[/boot]-f-[/dev/a]". string.Format prints null as empty text, so unset
        /// names give "p-[]-f-[]".
        /// </summary>
        public override string MakeRn() 
        {
            return (string.Format("p-[{0}]-f-[{1}]", mount, fileSystem));
        }
        #endregion //Rn
        #region GetDataFromDN

        /// <summary>
        /// Always returns the constant "sys/ch", whatever the object's dn or fields hold.
        /// </summary>
        public string MakePDn()
        {
            return (string.Format("sys/ch"));
        }

        #endregion //DataFromDN

    }
    

}
