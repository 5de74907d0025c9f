/*
 * Represents a scheduler managed object with a fixed relative name "sched". It has no naming
 * property, so the only constructor that links it takes just the parent. Static metadata covers
 * nine properties, five of them marked ReadWrite. XML loading copies attributes into private
 * fields, with unknown or failing ones kept in xtraProperty, and recursively builds children
 * through ClassFactory. XML writing reverses this, writing attributes and then children; the
 * public properties expose the loaded fields through getters only.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
    ///<summary>
    ///Scheduler
    ///</summary>
    public class QospSched : ManagedObject
    {
        
        #region Standard Constraints
        
        /// <summary>
        /// A second copy of these privileges is built inside Meta, and the two arrays are
        /// independent.
        /// </summary>
        public static string[] AccessPrivilege =  
        {
            "access-qos",
            "admin",
        };
        #endregion

        #region Property MetaDataConstructer
        /// <summary>
        /// Bw is stored as a string, although its range string is 0-100 and its only listed
        /// constant is defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta BwMeta = new AciPropertyMeta("Bw", "bw", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue" }, new string[] { @"0-100" });
        /// <summary>
        /// The pattern allows up to 128 characters from letters, digits, space and the listed
        /// punctuation.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { @"0-4294967295" });
        /// <summary>
        /// Meth lists the constants defaultValue, sp and wrr; the value is kept as a plain string.
        /// </summary>
        public static readonly AciPropertyMeta MethMeta = new AciPropertyMeta("Meth", "meth", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "sp", "wrr" }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { @"0-4294967295" });
        /// <summary>
        /// Names are limited by the pattern to 64 characters from letters, digits, hyphen, period,
        /// colon and underscore.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { @"0-4294967295" });
        /// <summary>
        /// Status matches up to three comma-joined words from created, modified and deleted, or the
        /// empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { @"0-4294967295" });
        #endregion
        /// <summary>
        /// The rn template is the constant "sched" with no placeholder, and this class declares no
        /// MakeRn of its own.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
        /* Meta */ "QospSched",
        /* xmlName */ "qospSched",
        /* rn[] */ "sched",
        /* version */ _VersionMeta.Version102j,
        /* access */ AciMoMeta.AccessType.OutputOnly,
        /* parent[] */ new string[]{},
        /* accessPrivilege[] */ new string[]{"access-qos", "admin"},
        /* property[] */ new AciPropertyMeta[]{BwMeta,DescrMeta,DnMeta,LcOwnMeta,MethMeta,ModTsMeta,NameMeta,RnMeta,StatusMeta});
        
        #region Constructors

        /// <summary>
        /// <para> Constructor of class 'QospSched'. </para>
        /// </summary>
        public QospSched() :
        base()
        {
        }
        /// <summary>
        /// For normal cretion of sub object ,you can just provide its parent MO instance
        /// The 'rn' will auto generate by aci SDK
        /// </summary>
        public QospSched(ManagedObject pMo) : base()
        {
            // Links the parent and then registers this object as its child; a null pMo throws no
            // later than AddManagedObject.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion
        #region SDK consume method ,which SDK users no needs to know

        /// <summary>
        /// FLD_MASK0 replaces dirtyMask0 as a whole, so any previous bits are discarded.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        //=============================================================
        //             Managed Object's property managing methods
        //=============================================================
        private const uint FLD_MASK0 = 15u;

        private static Dictionary<string, int> _PropMap;
        /// <summary>
        /// Set only by LoadFromXml in this class, like the other fields here, and left null until
        /// then.
        /// </summary>
        private string bw;
        private string childAction;
        private string descr;
        private string lcOwn;
        private string meth;
        private string modTs;
        private string name;

        /// <summary>
        /// Only a getter is exposed, so Bw changes only when XML is loaded.
        /// </summary>
        public string Bw
        {
            get
            {
                return this.bw;
            }
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string Descr
        {
            get
            {
                return this.descr;
            }
        }

        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        public string Meth
        {
            get
            {
                return this.meth;
            }
        }

        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
        }

        /// <summary>
        /// Appends to the child list directly, without setting mo's parent the way the constructor
        /// does for this object.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Writes under the element name qospSched, the same name Meta lists as xmlName.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "qospSched", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, a clean object returns before writing an element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return ;
            w.WriteStartElement(localName);
            // All ten attributes are written only when option is the enum's zero value; any other
            // value that passes the dirty check leaves the element without attributes.
            if (0 == option)
            {
                w.WriteAttributeString("bw", this.bw);
            }
            if (0 == option)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (0 == option)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (0 == option) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (0 == option)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (0 == option)
            {
                w.WriteAttributeString("meth", this.meth);
            }
            if (0 == option)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (0 == option)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (0 == option) {
                // An empty rn with a set dn is written as dn minus everything through its last
                // slash outside square brackets, so dn "uni/infra/sched" gives "sched".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (0 == option)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Children are serialized inside this element after the attributes, using the same
            // option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the attribute loop, since after MoveToNextAttribute the reader is on an
            // attribute node rather than the element.
            bool isEmptyEle = r.IsEmptyElement;
            SetHandle(Acihandle);
            # region Get Properties from attribute

            // Attributes arrive in document order; rn's fallback only works if dn was read
            // earlier.
            while(r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                    case "bw":
                        this.bw = r.Value;
                        break;
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "descr":
                        this.descr = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                    case "meth":
                        this.meth = r.Value;
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "name":
                        this.name = r.Value;
                        break;
                    case "rn":
                        // If dn has not been read yet, an empty rn is stored as given.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ?  Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    default:
                        // Unknown attributes are kept with their name's first letter capitalized.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch
                {
                    // If any case throws, the raw value is recorded under the capitalized name
                    // instead.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            #endregion

            // A self-closing element ends loading here, since it has no children or end tag to
            // read.
            if (isEmptyEle) {
                return ;
            }
            #region Get child list from XML childNodes

            // Loading stops at this element's end tag, provided each child loader consumes its
            // subtree through its own end tag.
            while (r.Read())
            {
                // Reaching an end tag means all children have been read, because each child
                // consumes its own end tag.
                if (System.Xml.XmlNodeType.EndElement == r.NodeType) {
                    return;
                }

                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }

                // ClassFactory picks the class from the element name; dynamic dispatch reaches
                // that class's loader.
                dynamic xtraChildMo = ClassFactory.CreateObject(r.Name);
                this.child.Add(((AciBase)xtraChildMo));
                // The child advances the shared reader to its own end tag before this loop
                // continues.
                xtraChildMo.LoadFromXml(r, Acihandle);
            }
            #endregion

        }
        /// <summary>
        /// string.Format with no arguments returns the text None unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        #endregion
    }
}
