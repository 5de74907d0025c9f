/*
 * Models an information node that code only reads: its values are filled from XML and can be
 * written back out. LoadFromXml copies attributes into private fields, keeps unknown or unparsable
 * ones in xtraProperty and builds nested children through ClassFactory. No property has a setter,
 * so values change only by loading. WriteXml emits attributes only for the All option; otherwise
 * the element holds only its children, and in Dirty mode it is written only when IsDirty() is
 * true. Entries in xtraProperty are read here but never written back by WriteXml.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    ///<summary>
    ///Info for topSystem localized object(s).
    ///<summary>
    public class TopInfo : ManagedObject
    {
        public TopInfo()
        {
        }

        /// <summary>
        /// Records pMo as the parent, then registers this object in pMo's collection; a null pMo
        /// throws at the AddManagedObject call.
        /// </summary>
        public TopInfo(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        ///<summary>
        /// mark all property of this managedObject as dirty
        ///<summary>
        public override void MarkDirty()
        {
            // FLD_MASK0 is 0x0F, the four low bits only, since no property here has a bit of its
            // own.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Visible to this assembly and subclasses; it is loaded from childAction and written only
        /// in All mode.
        /// </summary>
        protected internal String ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Raw string as read from XML; CurrentTimeMeta holds a timestamp pattern, but nothing here
        /// checks it.
        /// </summary>
        public String CurrentTime
        {
            get
            {
           return this.currentTime;
            }
        }

        /// <summary>
        /// If the id attribute fails to parse, this keeps its earlier value, and the text goes to
        /// xtraProperty["Id"], which WriteXml does not emit.
        /// </summary>
        public UInt32 Id
        {
            get
            {
           return this.id;
            }
        }

        public String ModTs
        {
            get
            {
           return this.modTs;
            }
        }

        /// <summary>
        /// Raw string; RoleMeta lists the recognised values, but neither the getter nor the loader
        /// checks them.
        /// </summary>
        public String Role
        {
            get
            {
           return this.role;
            }
        }

        private String childAction;
        private String currentTime;
        private UInt32 id;
        private String modTs;
        private String role;
        /// <summary>
        /// Appends mo to the inherited child list without setting mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add(mo); }
        private const UInt32 FLD_MASK0   = 0x0000000FU;

        ///<summary>
        ///write all dirty attributes as an xml using xmlWriter
        ///<param name="w">XmlWriter</param>
        ///<param name="option"> option for write option</param>
        ///<summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses "topInfo" as the element name, matching Meta.
            WriteXml(w, "topInfo", option);
        }
        ///<summary>
        ///write all dirty attributes as an xml using xmlWriter
        ///<param name="w">XmlWriter</param>
        ///<param name="option"> option for write option</param>
        ///<param name="localName"> overwrite local name</param>
        ///<summary>
        public override void WriteXml(System.Xml.XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object with IsDirty() false writes nothing. A dirty one writes an
            // element with no attributes that holds only its children, since every attribute below
            // requires All.
            if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("currentTime", currentTime);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("id", XmlConvert.ToString(id));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("modTs", modTs);
            // Derives rn from dn by removing everything up to the last '/' outside square
            // brackets, so with rn empty a dn of "sys/info" gives "info". A dn with no such '/' is
            // written whole.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("role", role);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            // Children receive the same option, so in Dirty mode each one decides for itself
            // whether to appear.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        ///<summary>
        ///load all attributes as an xml using xmlReader
        ///<param name="r">XmlReader</param>
        ///<param name="Acihandle">AciHandle</param>
        ///<summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the attribute loop, since on an attribute node IsEmptyElement is false
            // and the child loop would then run past a self-closing element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Values are stored as read, without validation or dirty marking.
            while(r.MoveToNextAttribute())
            {
                try
                {
                    // Any exception from XmlConvert or xtraProperty.Add inside this switch is
                    // caught below, and the raw value is stored by indexer instead.
                    switch(r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "currentTime":
                            this.currentTime = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "id":
                            // Negatives, non-digits and values above UInt32.MaxValue throw, so the
                            // catch keeps the text under "Id".
                            this.id = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "rn":
                            // Can derive rn only from a dn attribute that came earlier; if an
                            // empty rn comes first, it stays empty.
                            this.rn = String.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "role":
                            this.role = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Keys are stored with the first letter upper-cased.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // When deserialization error, put into XtraProperty
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                     
                }
            }

            // A self-closing element has no content to read.
            if (isEmpty) { return; }
         
            // Reads this element's content. Each nested element loads itself through its end tag,
            // so the first EndElement met here closes this element.
            while(r.Read())
            {                     
                if (r.NodeType == XmlNodeType.EndElement) { return; }
                // Text, whitespace and comments are skipped.
                if (r.NodeType != XmlNodeType.Element) { continue; }

                // The concrete class is chosen by element name; the child is added before loading,
                // so it stays in child even if its load throws.
                AciBase managedObject = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(managedObject);
                managedObject.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// returns a string path of parental nameAndLocalName. The return value format is "nameAndLocalName".
        /// </summary>
        public String MakePDn()
        {
            // Always returns an empty string.
            return string.Format("");
        }

        ///<summary>
        ///Set of allowed values for privilege 'admin'
        ///<summary>
        public static String[] AccessPrivilege = 
        {
            "admin",
        };
        ///<summary>
        ///Property meta for property currentTime
        ///<summary>
        public static readonly AciPropertyMeta CurrentTimeMeta = new AciPropertyMeta(
            "CurrentTime",
            "currentTime",
            typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {  },
            new string[] { "0-4294967295" }
        );
        ///<summary>
        ///Property meta for property dn
        ///<summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn",
            "dn",
            typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] {  },
            new string[] { "0-4294967295" }
        );
        ///<summary>
        ///Property meta for property id
        ///<summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta(
            "Id",
            "id",
            typeof(System.UInt32),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {  },
            new string[] { "0-4294967295" }
        );
        ///<summary>
        ///Property meta for property modTs
        ///<summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs",
            "modTs",
            typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { "defaultValue", "never", },
            new string[] { "0-4294967295" }
        );
        ///<summary>
        ///Property meta for property rn
        ///<summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn",
            "rn",
            typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] {  },
            new string[] { "0-4294967295" }
        );
        ///<summary>
        ///Property meta for property role
        ///<summary>
        public static readonly AciPropertyMeta RoleMeta = new AciPropertyMeta(
            "Role",
            "role",
            typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { "controller", "defaultValue", "leaf", "protection-chain", "spine", "unsupported", "vip", "vleaf", },
            new string[] { "0-4294967295" }
        );
        ///<summary>
        ///Property meta for property status
        ///<summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status",
            "status",
            typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {  },
            new string[] { "0-4294967295" }
        );
        ///<summary>
        ///ManagedObject meta for class topInfo
        ///<summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "TopInfo",
            "topInfo",
            "info",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[]{  },
            new string[]{ "admin"},
            new []{
                CurrentTimeMeta,
                DnMeta,
                IdMeta,
                ModTsMeta,
                RnMeta,
                RoleMeta,
                StatusMeta,
            }
        );
    }
}
