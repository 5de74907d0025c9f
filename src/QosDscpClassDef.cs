/*
 * Models a DSCP class definition as an object that is read-only from outside. LoadFromXml fills
 * its string fields and child list from an XML element, the getters expose those fields, and
 * WriteXml writes them back as a qosDscpClassDef element. No property has a setter, so values
 * change only through LoadFromXml. Attributes that LoadFromXml does not recognise go into the
 * inherited xtraProperty dictionary, and WriteXml never writes that dictionary back. In All mode
 * WriteXml emits every attribute. In Dirty mode it emits an element with no attributes that still
 * wraps its children. The static meta fields list each property's access, pattern or allowed
 * names, and the dcsp-{name} naming rule that MakeRn follows.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;

namespace Calranex.Aci
{
/// <summary>
/// QosDscpClassDef class 
/// An administrative class that enables a mapping between the external DSCP and the internal level 
/// </summary>
    public class QosDscpClassDef : ManagedObject
    {
        private string childAction;
   
        private string descr;
   
        private string from;
   
        private string lcOwn;
   
        private string modTs;
   
        private string name;
   
        private string prio;
   
        private string target;
   
        private string to;
   
        /// <summary>
        /// Sets the four low bits (1, 2, 4 and 8). No method in this class tests single bits, so
        /// the mask only matters here through the inherited IsDirty check.
        /// </summary>
        private const UInt32 FLD_MASK0 = (UInt32)15;
        static Dictionary<string, int> keyIndex;
        
        #region constructor
        /// <summary>
        /// Leaves every field null until LoadFromXml runs.
        /// </summary>
        public QosDscpClassDef() {}
        
        /// <summary>
        /// Links the objects both ways: it records pMo as the parent, then registers this object
        /// with pMo. A null pMo throws NullReferenceException no later than the AddManagedObject
        /// call.
        /// </summary>
        public QosDscpClassDef(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion


        /// <summary>
        /// Assigns the mask instead of OR-ing into it, so any earlier bits are replaced by exactly
        /// the four in FLD_MASK0.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }


        
        /// <summary>
        /// Only code in the assembly or in subclasses can see this property. It has no setter, so
        /// childAction changes only when LoadFromXml reads that attribute.
        /// </summary>
        protected internal string ChildAction
        {
            get {
                return childAction;
            }
            
        }
   
        public string Descr
         {
            get {
                return descr;
            }
            
        }
   
        public string From
         {
            get {
                return from;
            }
            
        }
   
        public string LcOwn
         {
            get {
                return lcOwn;
            }
            
        }
   
        public string ModTs
         {
            get {
                return modTs;
            }
            
        }
   
        public string Name
         {
            get {
                return name;
            }
            
        }
   
        public string Prio
         {
            get {
                return prio;
            }
            
        }
   
        public string Target
         {
            get {
                return target;
            }
            
        }
   
        public string To
         {
            get {
                return to;
            }
            
        }
   
        /// <summary>
        /// Appends the object with no null or duplicate check, and without touching the dirty mask
        /// or the child's parent link.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        /// <summary>
        /// Uses qosDscpClassDef as the element name and passes the option through to the overload
        /// below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "qosDscpClassDef", option);
        }

        /// <summary>
        /// In Dirty mode, an object that is not dirty writes nothing, including its children. Every
        /// attribute is gated on All. So Dirty mode, or any other option value, writes a start and
        /// end tag with no attributes around whatever childWriteXml emits, while All writes the
        /// twelve attributes in alphabetical order.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
            if (WriteXmlOption.All == option)
            {w.WriteAttributeString("childAction", childAction);
            }

            if (WriteXmlOption.All == option)
            {w.WriteAttributeString("descr", descr);
            }

            if (WriteXmlOption.All == option)
            {w.WriteAttributeString("dn", dn);
            }

            if (WriteXmlOption.All == option)
            {w.WriteAttributeString("from", from);
            }

            if (WriteXmlOption.All == option)
            {w.WriteAttributeString("lcOwn", lcOwn);
            }

            if (WriteXmlOption.All == option)
            {w.WriteAttributeString("modTs", modTs);
            }

            if (WriteXmlOption.All == option)
            {w.WriteAttributeString("name", name);
            }

            if (WriteXmlOption.All == option)
            {w.WriteAttributeString("prio", prio);
            }

            // When rn is empty and dn is set, rn is built by deleting everything up to the last
            // slash that lies outside square brackets. The balancing group d counts open brackets,
            // and (?(d)(?!)) rejects a cut point inside them. For example, dn uni/tn-a/dcsp-af11
            // gives dcsp-af11, and uni/x-[a/b] gives x-[a/b]. A dn with no slash outside brackets
            // is written unchanged.
            if (WriteXmlOption.All == option)
            {w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (WriteXmlOption.All == option)
            {w.WriteAttributeString("status", status);
            }

            if (WriteXmlOption.All == option)
            {w.WriteAttributeString("target", target);
            }

            if (WriteXmlOption.All == option)
            {w.WriteAttributeString("to", to);
            }

            // Children are written after all attributes because XmlWriter rejects an attribute
            // once element content has begun.
            childWriteXml(w, option);
            w.WriteEndElement();
        }


        /// <summary>
        /// Expects r to be positioned on this object's start element. It reads every attribute,
        /// then, for a non-empty element, creates and loads one child per nested element. It
        /// returns once this element's end tag is reached.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be read before moving to the attributes, because once the reader sits on
            // an attribute, IsEmptyElement no longer describes the element.
            bool fr = r.IsEmptyElement;
            // The same handle is passed down to every child loaded below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try
                {
                switch (r.Name)
                {
                case "childAction":
                    childAction = r.Value;
                    break;
                
                case "descr":
                    descr = r.Value;
                    break;
                
                case "dn":
                    dn = r.Value;
                    break;
                
                case "from":
                    from = r.Value;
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
                
                case "prio":
                    prio = r.Value;
                    break;
                
                case "rn":
                    // dn is only available here if its attribute came earlier on the element. An
                    // empty rn read before dn stays empty, though WriteXml derives it again when
                    // writing.
                    rn = string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;

                    break;
                
                case "status":
                    status = r.Value;
                    break;
                
                case "target":
                    target = r.Value;
                    break;
                
                case "to":
                    to = r.Value;
                    break;
                
                    default:
                        // The key is the name after Utils.FirstCharUpper. Dictionary.Add throws if
                        // that key already exists, which hands control to the catch below.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch (Exception e)  {
                    // The indexer inserts or overwrites, so a repeated unknown attribute keeps its
                    // last value. The loop then moves on to the next attribute instead of aborting
                    // the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            // An empty element has no end tag, so reading further would consume nodes that belong
            // to the parent.
            if (fr) {
                return;
            }

            // Each child's LoadFromXml reads up to its own end tag, so the next EndElement seen
            // here belongs to this object. Text, whitespace and comment nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) { 
                    return;
                }
                else if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The type is chosen from the element name. The child is added to the list before
                // it loads, so if its load throws, a partly filled child stays in the list.
                AciBase child = (AciBase) ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,
            null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
            new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,
            256, null,
            new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// From and To accept the same 22 named DSCP classes (AF11 to AF43, CS0 to CS7, EF and VA)
        /// or a number from 0 to 63, the range of the 6-bit DSCP field.
        /// </summary>
        public static readonly AciPropertyMeta FromMeta = new AciPropertyMeta("From", "from", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,
            null, null,
            new string[] {"AF11","AF12","AF13","AF21","AF22","AF23","AF31","AF32","AF33","AF41","AF42","AF43","CS0","CS1","CS2","CS3","CS4","CS5","CS6","CS7","EF","VA"}, new string[] {"0-63"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,
            null, null,
            new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,
            null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null,
            null, @"[\-\.:_a-zA-Z0-9]{1,64}",
            new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta PrioMeta = new AciPropertyMeta("Prio", "prio", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,
            null, null,
            new string[] {"defaultValue","level1","level2","level3","unspecified"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,
            256, null,
            new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status is a comma-joined list of up to three of created, modified or deleted. For
        /// example, created,modified matches, and so does the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,
            null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Target accepts the 22 names that From and To accept, plus defaultValue and unspecified,
        /// for 24 in all.
        /// </summary>
        public static readonly AciPropertyMeta TargetMeta = new AciPropertyMeta("Target", "target", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,
            null, null,
            new string[] {"AF11","AF12","AF13","AF21","AF22","AF23","AF31","AF32","AF33","AF41","AF42","AF43","CS0","CS1","CS2","CS3","CS4","CS5","CS6","CS7","EF","VA","defaultValue","unspecified"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ToMeta = new AciPropertyMeta("To", "to", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,
            null, null,
            new string[] {"AF11","AF12","AF13","AF21","AF22","AF23","AF31","AF32","AF33","AF41","AF42","AF43","CS0","CS1","CS2","CS3","CS4","CS5","CS6","CS7","EF","VA"}, new string[] {"0-63"});

        /// <summary>
        /// Links the class to the qosDscpClassDef element and to the rn pattern dcsp-{name} that
        /// MakeRn fills. It lists eleven properties: every attribute WriteXml writes except
        /// childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("QosDscpClassDef", "qosDscpClassDef", "dcsp-{name}",_VersionMeta.Version102j,AciMoMeta.AccessType.OutputOnly,new string[] {"QosRsDefToDscpClass",},new string[] {"admin","tenant-qos",},new AciPropertyMeta[]{DescrMeta ,DnMeta ,FromMeta ,LcOwnMeta ,ModTsMeta ,NameMeta ,PrioMeta ,RnMeta ,StatusMeta ,TargetMeta ,ToMeta } );

        /// <summary>
        /// Holds the same two privileges passed to Meta.
        /// </summary>
        public static string [] AccessPrivilege = new string[] {
            "admin",
            "tenant-qos",
            };

        /// <summary>
        /// Builds the name from the current name field. For example, name ab gives dcsp-ab, and a
        /// null name gives dcsp- because string.Format renders null as empty.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format(@"dcsp-{0}", name);
        }

        /// <summary>
        /// Returns the fixed text None. The format string has no placeholders, and no field is
        /// read.
        /// </summary>
        public string MakePDn()
        {
            return string.Format(@"None");
        }
    

    }

}
