using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /** 
    * A mit object class that implements the Managed Information Tree (MIT) object <b>IdentAllocRule</b> <br>
    * Class Id : 6139<br>
    ----------META INFORMATION---------- <br>
    Class Label             : Identity allocation rule <br>
    Class Description       : Identity Alloc Rule enables configuration of identity allocation range <br>
    Class Mo Naming         : alloc
    -----------------------------------<br>
    */
    public class IdentAllocRule : ManagedObject
    {

        /**
        * <pre>Access Privilege of the Class <br>
         Valid Values: admin <br> 
        </pre>
        */
        public static string[] AccessPrivilege = new string[] { "admin" };

        /**<pre> A copy of child action filter of ManagedObject <br>
        ----------META INFORMATION----------<br>
        Label                  : Child Action Filter <br>
        Type                   : Scalar<br>
        Lower Range Inclusive  : NA<br>
        Upper Range Inclusive  : NA<br>
        Property Name          : childAction<br>
        Access                 : Read-write<br>
        </pre> */
        private string childAction;

        /**<pre> Information about this object. <br>
        ----------META INFORMATION----------<br>
        Label                  : Description <br>
        Type                   : Scalar<br>
        Lower Range Inclusive  : 0<br>
        Upper Range Inclusive  : 128<br>
        Constraint             : <br>
        Regex   :  [ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128} <br>
        Property Name          : descr<br>
        Access                 : Read-write<br>
        </pre> */
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        private string descr;

        /**<pre> An attribute representing the current Dn (distinguished name) of the Object in the MIT. <br>
        ----------META INFORMATION----------<br>
        Label                  : None <br>
        Type                   : Scalar<br>
        Lower Range Inclusive  : 0<br>
        Upper Range Inclusive  : 256<br>
        Property Name          : dn<br>
        Access                 : Read-only<br>
        </pre> */
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] { }, new string[] { "0-4294967295" });

        /**<pre> Indicates where this object originated. <br>
        ----------META INFORMATION----------<br>
        Label                  : Source <br>
        Type                   : Scalar<br>
        Lower Range Inclusive  : NA<br>
        Upper Range Inclusive  : NA<br>
        Constraint             : <br>
           {0} defaultValue : 0<br>
           {1} implicit : 1<br>
           {2} local : 2<br>
           {3} policy : 4<br>
           {4} replica : 8<br>
           {5} resolveOnBehalf : 16<br>
        Property Name          : lcOwn<br>
        Access                 : Read-only<br>
        </pre> */
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        private string lcOwn;

        /**<pre> This attribute tracks the stats cache refresh for a given object. This is a server side cache for retaining aggregate stats data. The cache refreshes itself either a fixed time prior after the last change to the MO or the time of last access to the MO. The refresh time currently set to 5 seconds. <br>
        ----------META INFORMATION----------<br>
        Label                  : Modified Timestamp <br>
        Type                   : Scalar<br>
        Lower Range Inclusive  : NA<br>
        Upper Range Inclusive  : NA<br>
        Constraint             : <br>
           {0} defaultValue : 0<br>
           {1} never : 0<br>
        Regex   :  ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))? <br>
        Property Name          : modTs<br>
        Access                 : Read-only<br>
        </pre> */
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        private string modTs;

        /**<pre> Name of allocation object, can support prefix RegEx <br>
        ----------META INFORMATION----------<br>
        Label                  : Name <br>
        Type                   : Scalar<br>
        Lower Range Inclusive  : NA<br>
        Upper Range Inclusive  : NA<br>
        Constraint             : <br>
        Regex   :  [\-\.:_a-zA-Z0-9]{0,64} <br>
        Property Name          : name<br>
        Access                 : Read-write<br>
        </pre> */
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
        private string name;

        /**<pre> A attribute representing the current RN (Relative Name) of the Managed Object in relation to the parent MO. <br>
        ----------META INFORMATION----------<br>
        Label                  : None <br>
        Type                   : Scalar<br>
        Lower Range Inclusive  : 0<br>
        Upper Range Inclusive  : 256<br>
        Property Name          : rn<br>
        Access                 : Read-only<br>
        </pre> */
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] { }, new string[] { "0-4294967295" });


        /**<pre> A status field supporting atomic create/delete operations. Which can be used to submit configuration via a post. <br>
        ----------META INFORMATION----------<br>
        Label                  : Status <br>
        Type                   : Scalar<br>
        Lower Range Inclusive  : NA<br>
        Upper Range Inclusive  : NA<br>
        Constraint             : <br>
        Regex   :  ((created|modified|deleted),){0,2}(created|modified|deleted){0,1} <br>
        Property Name          : status<br>
        Access                 : Read-write<br>
        </pre> */
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });


        /// <summary>
        /// Type metadata: fixed relative name "alloc", admin privilege only, and no container
        /// classes listed. The property list must match the Meta fields declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IdentAllocRule", "identAllocRule", "alloc", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" },
        new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta });

        /// <summary>
        /// Four dirty bits; MarkDirty sets all of them at once.
        /// </summary>
        private const uint FLD_MASK0 = 0x0f;

        public IdentAllocRule()
        {
        }

        /**
        * <pre>The constructor for IdentAllocRule . <br>
        * This should not be used to create an Object. Please use the {@link ManagedObject.addChild ManagedObject.addChild(ManagedObject ob)} or {@link ManagedObject.addChild ManagedObject.addChild(ManagedObject ob)} APIs to add a new MO
        * @param ParentMo This is the name of the parent MO.
        * </pre>
        */
        public IdentAllocRule(ManagedObject pMo)
        {
            // Registers with the parent immediately. A null pMo throws NullReferenceException at
            // AddManagedObject.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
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

        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "identAllocRule", option);
        }

        //Virtual override for WriteXml.
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object and its children are left out completely in Dirty mode.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            // Attributes appear only in All mode. A dirty object in Dirty mode writes just the
            // element and its children.
            w.WriteStartElement(localName);

             if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
             if (option == WriteXmlOption.All) w.WriteAttributeString("descr", this.descr);
             if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
             if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
             if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
             if (option == WriteXmlOption.All) w.WriteAttributeString("name", this.name);
             // An empty rn is filled from the text after the last '/' of dn, for example
             // "uni/alloc" gives "alloc".
             if (option == WriteXmlOption.All) w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
             if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);


            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        //Virtual override for LoadFromXml. Currently uses the below code to load XML attributes
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read first because the attribute walk moves the reader off the element.
            var emptyEle = r.IsEmptyElement; // Check for empty XML element <foo/> ; will skip loading children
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

                        case "descr":
                            this.descr = r.Value;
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

                        case "name":
                            this.name = r.Value;
                            break;

                        case "rn":
                            // The rn fallback works only if "dn" was already read from this
                            // element.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                            // Unknown attributes are kept under a first-upper-case key.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }
                }
                catch
                {
                    // A failure while storing an attribute still keeps its raw value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // This code will return immediately if it is called on an EmptyElement,
            // because the while loop below expects an end element.
            if (emptyEle) return;

            // Ends at this element's own end tag; each child consumes its own.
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

                // Any nested element becomes a child of the class ClassFactory maps its name to.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            // Returns a fixed string rather than a parent dn built from state.
            return String.Format("None");            
        }


    }

}
