/*
 * Holds a read-only container object carrying name, ownership, timestamp and monitoring-policy
 * values. Its metadata gives the fixed relative name "domcont" and lists FaultCounts, FvDomDef and
 * HealthInst as child classes. LoadFromXml fills the fields from attributes, keeps unknown or
 * failing ones in xtraProperty, and recursively loads nested elements through ClassFactory.
 * WriteXml writes the attributes back, followed by the children. The inherited dn, rn and status
 * are used by both paths, and an empty rn is derived from dn.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.Web;
namespace Calranex.Aci
{
    /// <summary>
    /// Represents the domain controller incomplete and unreachable fault counts.
    /// DN mapped to this object : None
    /// <para>This is a output only class and is cannot be created/deleted by users.</para>
    /// </summary>
    public class  FvDomCont:ManagedObject
    {

        /// <summary>
        /// Definition of Dn property.
        /// <para>
                    /// None
        /// </para>
        /// 
        /// </summary>
        public static readonly AciPropertyMeta DnMeta=new AciPropertyMeta("Dn","dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"}   );


        /// <summary>
        /// Definition of LcOwn property.
        /// <para>
                    /// 
        /// </para>
        /// 
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta=new AciPropertyMeta("LcOwn","lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"}   );


        /// <summary>
        /// Definition of ModTs property.
        /// <para>
                    /// 
        /// </para>
        /// 
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta=new AciPropertyMeta("ModTs","modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"}   );


        /// <summary>
        /// Definition of MonPolDn property.
        /// <para>
                    /// 
        /// </para>
        /// 
        /// </summary>
        public static readonly AciPropertyMeta MonPolDnMeta=new AciPropertyMeta("MonPolDn","monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"}   );


        /// <summary>
        /// Definition of Name property.
        /// <para>
                    /// 
        /// </para>
        /// 
        /// </summary>
        public static readonly AciPropertyMeta NameMeta=new AciPropertyMeta("Name","name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[]{}, new string[]{"0-4294967295"}   );


        /// <summary>
        /// Definition of Rn property.
        /// <para>
                    /// 
        /// </para>
        /// 
        /// </summary>
        public static readonly AciPropertyMeta RnMeta=new AciPropertyMeta("Rn","rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"}   );


        /// <summary>
        /// Definition of Status property.
        /// <para>
                    /// 
        /// </para>
        /// 
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta=new AciPropertyMeta("Status","status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"}   );
		

        /// <summary>
        /// The same single "admin" privilege is passed again to the Meta descriptor, so the two
        /// lists must be changed together.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};

        /// <summary>
        /// Meta information of the class FvDomCont.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvDomCont", "fvDomCont", @"domcont", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{ @"FaultCounts",@"FvDomDef",@"HealthInst"}, new string[]{"admin"}, new AciPropertyMeta[]{DnMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,NameMeta,RnMeta,StatusMeta});

        /// <summary>
        /// Only LoadFromXml sets these fields, and each stays null until its attribute is read. All
        /// of them are strings, so none can fail to parse.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;

        /// <summary>
        /// The value MarkDirty writes into dirtyMask0, with the low four bits set.
        /// </summary>
        private const uint FLD_MASK0 = 0x0fu;

        private static Dictionary<string,int> classIndex;
        public FvDomCont():base()
        {
        }

        /// <summary>
        /// Links the new object to pMo both ways; pMo is dereferenced, so it must not be null.
        /// </summary>
        public FvDomCont(ManagedObject pMo):base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Marks the fields dirty.
        /// </summary>
        public override void MarkDirty()
        {
            // Assigns the mask rather than OR-ing into it, so all four bits are set whatever was
            // dirty before.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get {
                return childAction;
            }
        }
        public  string LcOwn
        {
            get {
                return lcOwn;
            }
        }
        public  string ModTs
        {
            get {
                return modTs;
            }
        }
        public  string MonPolDn
        {
            get {
                return monPolDn;
            }
        }
        /// <summary>
        /// The metadata allows up to 16 characters from letters, digits and "-", ".", ":" and "_",
        /// but LoadFromXml stores the attribute text without checking that pattern.
        /// </summary>
        public  string Name
        {
            get {
                return name;
            }
        }

        /// <summary>
        /// Appends as it is, without setting a parent link or checking for duplicates.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w,WriteXmlOption option= WriteXmlOption.All)
        {
            WriteXml(w, "fvDomCont",option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes nothing, not even its children.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
            w.WriteStartElement(localName);
                    // Attributes appear only for WriteXmlOption.All; for any other option only the
                    // children's output lies inside the element.
                    if (option == WriteXmlOption.All)
                        w.WriteAttributeString("childAction", childAction);
                    if (option == WriteXmlOption.All)
                        w.WriteAttributeString("dn", dn);
                    if (option == WriteXmlOption.All)
                        w.WriteAttributeString("lcOwn", lcOwn);
                    if (option == WriteXmlOption.All)
                        w.WriteAttributeString("modTs", modTs);
                    if (option == WriteXmlOption.All)
                        w.WriteAttributeString("monPolDn", monPolDn);
                    if (option == WriteXmlOption.All)
                        w.WriteAttributeString("name", name);
                    // An empty rn is derived by removing the longest dn prefix that ends with a
                    // slash outside square brackets; for dn "uni/vmmp-x/dom-y/domcont" this gives
                    // "domcont", matching the relative name in Meta.
                    if (option == WriteXmlOption.All)
                        w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)  ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                    if (option == WriteXmlOption.All)
                        w.WriteAttributeString("status", status);
            childWriteXml(w,option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r,AciHandle Acihandle=null)
        {
            // Must be read before moving onto attributes, because IsEmptyElement describes the
            // element only while the reader is positioned on it.
            bool isEmpty = r.IsEmptyElement;
            //configure the handle for this object
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction=r.Value;
                            break;
                        case "dn":
                            this.dn=r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn=r.Value;
                            break;
                        case "modTs":
                            this.modTs=r.Value;
                            break;
                        case "monPolDn":
                            this.monPolDn=r.Value;
                            break;
                        case "name":
                            this.name=r.Value;
                            break;
                        case "rn":
                            // Uses dn only if the dn attribute came earlier in the element;
                            // otherwise an empty rn stays empty.
                            this.rn= string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)  ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status=r.Value;
                            break;

                        default:
                            // Unmatched names, such as an attribute in a different letter case,
                            // are kept in xtraProperty under the name with its first letter
                            // upper-cased.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no end tag to wait for, so the child loop must not run.
            if (isEmpty) return;
            // Skips non-element nodes, stops at this element's end tag, and creates and loads one
            // object per child element, chosen by its tag name.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)  return;
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;                
                    child.Add(ClassFactory.CreateObject(r.Name));
                    // The child's LoadFromXml reads through its own end tag, so the loop resumes
                    // at the next sibling.
                    child.Last().LoadFromXml(r,Acihandle);
            }
        }

        public string MakePDn()
        {
            // Always returns the fixed text "None".
            return string.Format("None");
        }
    }
    }
