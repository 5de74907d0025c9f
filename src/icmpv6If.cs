using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /** 
    * A mit object class that implements the Managed Information Tree (MIT) object <b>Icmpv6If</b> <br>
    * Class Id : 35568<br>
    ----------META INFORMATION---------- <br>
    Class Label             : ICMPv6 interface configuration <br>
    Class Description       : The local instance of the ICMPv6 interface. <br>
    Class Mo Naming         : <br>
        Naming Property     : Id
    -----------------------------------<br>
    */
    public class Icmpv6If : ManagedObject
    {

        /**
        * <pre>Access Privilege of the Class <br>
         Valid Values: access-protocol-l3, admin, fabric-protocol-l3, tenant-ext-protocol-l3, tenant-protocol-l3 <br> 
        </pre>
        */
        public static string[] AccessPrivilege = new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };

        /**<pre> The administrative state of the interface. <br>
        ----------META INFORMATION----------<br>
        Label                  : Admin State <br>
        Type                   : Scalar<br>
        Lower Range Inclusive  : NA<br>
        Upper Range Inclusive  : NA<br>
        Constraint             : <br>
           {0} defaultValue : 0<br>
           {1} disabled : 1<br>
           {2} enabled : 2<br>
        Property Name          : adminSt<br>
        Access                 : Read-only<br>
        </pre> */
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "disabled", "enabled" }, new string[] { "0-4294967295" });
        private string adminSt;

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

        /**<pre> Composite field representing various configuration flags for this instance. <br>
        ----------META INFORMATION----------<br>
        Label                  : Flags <br>
        Type                   : Scalar<br>
        Lower Range Inclusive  : NA<br>
        Upper Range Inclusive  : NA<br>
        Constraint             : <br>
        Regex   :  ((port-unreachable|unreachable),){0,1}(port-unreachable|unreachable){0,1} <br>
        Property Name          : ctrl<br>
        Access                 : Read-only<br>
        </pre> */
        public static readonly AciPropertyMeta CtrlMeta = new AciPropertyMeta("Ctrl", "ctrl",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((port-unreachable|unreachable),){0,1}(port-unreachable|unreachable){0,1}", new string[] { }, new string[] { "0-4294967295" });
        private string ctrl;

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

        /**<pre> A unique name for the interface. <br>
        ----------META INFORMATION----------<br>
        Label                  : Instance Id <br>
        Type                   : Naming<br>
        Lower Range Inclusive  : 0<br>
        Upper Range Inclusive  : 256<br>
        Property Name          : id<br>
        Access                 : Create-Only<br>
        </pre> */
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, (uint)0, (uint)256, null, new string[] { }, new string[] { "0-4294967295" });
        private string id;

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

        /**<pre> The user-configured interface name. User may specify a logical name that can be associated with the interface. <br>
        ----------META INFORMATION----------<br>
        Label                  : Name <br>
        Type                   : Scalar<br>
        Lower Range Inclusive  : 1<br>
        Upper Range Inclusive  : 128<br>
        Property Name          : name<br>
        Access                 : Read-write<br>
        </pre> */
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint)1, (uint)128, null, new string[] { }, new string[] { "0-4294967295" });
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
        /// Type metadata: "if-{[Id]}" is the naming pattern built from Id, and NwRtPathToIf is
        /// listed as the allowed container class. The property list must stay in step with the Meta
        /// fields declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("Icmpv6If", "icmpv6If", "if-{[Id]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "NwRtPathToIf" }, new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" },
        new AciPropertyMeta[] { AdminStMeta, CtrlMeta, DescrMeta, DnMeta, IdMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta });

        private const uint FLD_MASK0 = 0x0f;

        public Icmpv6If()
        {
        }

        /**
        * <pre>The constructor for Icmpv6If . <br>
        * This should not be used to create an Object. Please use the {@link ManagedObject.addChild ManagedObject.addChild(ManagedObject ob)} or {@link ManagedObject.addChild ManagedObject.addChild(ManagedObject ob)} APIs to add a new MO
        * @param ParentMo This is the name of the parent MO.
        * </pre>
        */
        public Icmpv6If(ManagedObject pMo)
        {
            // Links to the parent first and then registers with it. A null pMo throws
            // NullReferenceException at AddManagedObject.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Same as the parent-only constructor, but also sets the naming Id. The Id is assigned
        /// only after the parent has registered this object, so the parent sees it without an Id
        /// during registration.
        /// </summary>
        public Icmpv6If(ManagedObject pMo, string id)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.id = id;
        }

        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        public string AdminSt
        {
            get
            {
                return this.adminSt;
            }
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string Ctrl
        {
            get
            {
                return this.ctrl;
            }
        }

        public string Descr
        {
            get
            {
                return this.descr;
            }
        }

        public string Id
        {
            get
            {
                return this.id;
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
            this.WriteXml(w, "icmpv6If", option);
        }

        //Virtual override for WriteXml.
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, so its children are skipped too.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            // Every attribute below is written only in All mode. In Dirty mode a dirty object is
            // written as a bare element holding just its children.
            w.WriteStartElement(localName);

             // A null field goes out through WriteAttributeString as an empty attribute; it is not
             // left out.
             if (option == WriteXmlOption.All) w.WriteAttributeString("adminSt", this.adminSt);
             if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
             if (option == WriteXmlOption.All) w.WriteAttributeString("ctrl", this.ctrl);
             if (option == WriteXmlOption.All) w.WriteAttributeString("descr", this.descr);
             if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
             if (option == WriteXmlOption.All) w.WriteAttributeString("id", this.id);
             if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
             if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
             if (option == WriteXmlOption.All) w.WriteAttributeString("name", this.name);
             // If rn is unset but dn is known, rn becomes the text after the last '/', for example
             // "sys/icmpv6/inst" gives "inst".
             if (option == WriteXmlOption.All) w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
             if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);


            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        //Virtual override for LoadFromXml. Currently uses the below code to load XML attributes
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving onto attributes, because once the reader sits on an attribute
            // IsEmptyElement no longer describes the element.
            var emptyEle = r.IsEmptyElement; // Check for empty XML element <foo/> ; will skip loading children
            this.SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Known attribute names go into fields. Any other name is kept in xtraProperty
                    // under its first-upper-case form, so it is not lost.
                    switch (r.Name)
                    {
                        case "adminSt":
                            this.adminSt = r.Value;
                            break;

                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "ctrl":
                            this.ctrl = r.Value;
                            break;

                        case "descr":
                            this.descr = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "id":
                            this.id = r.Value;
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
                            // Only derives rn from dn if "dn" was already read on this element. If
                            // rn comes before dn in the XML, an empty rn stays empty.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }
                }
                catch
                {
                    // If storing a known attribute throws, its raw value still ends up in
                    // xtraProperty.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // This code will return immediately if it is called on an EmptyElement,
            // because the while loop below expects an end element.
            if (emptyEle) return;

            // Each child's LoadFromXml consumes its own end tag. The first EndElement seen here is
            // therefore this element's own end tag, and that ends the load.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                // Text, whitespace and comment nodes between children are ignored.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The class is picked by element name, so any nested element becomes a child, not
                // only known types.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the relative name from id, for example an id of "x" gives "if-[x]".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("if-[{0}]", this.id);           
        }

        /// <summary>
        /// Returns a fixed string rather than a parent dn built from state.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None");            
        }


    }

}
