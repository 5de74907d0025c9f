using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /** 
    * A mit object class that implements the Managed Information Tree (MIT) object <b>Icmpv6Inst</b> <br>
    * Class Id : 35564<br>
    ----------META INFORMATION---------- <br>
    Class Label             : ICMPv6 instance configuration <br>
    Class Description       : The local ICMPv6 server configuration singleton instance. <br>
    Class Mo Naming         : inst
    -----------------------------------<br>
    */
    public class Icmpv6Inst : ManagedObject
    {

        /**
        * <pre>Access Privilege of the Class <br>
         Valid Values: access-protocol-l3, admin, fabric-protocol-l3, tenant-ext-protocol-l3, tenant-protocol-l3 <br> 
        </pre>
        */
        public static string[] AccessPrivilege = new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };

        /**<pre> Represents the admin state of the process. <br>
        ----------META INFORMATION----------<br>
        Label                  : Admin <br>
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
        Regex   :  (stateful-ha){0,1} <br>
        Property Name          : ctrl<br>
        Access                 : Read-only<br>
        </pre> */
        public static readonly AciPropertyMeta CtrlMeta = new AciPropertyMeta("Ctrl", "ctrl",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "(stateful-ha){0,1}", new string[] { }, new string[] { "0-4294967295" });
        private string ctrl;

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

        /**<pre> Name <br>
        ----------META INFORMATION----------<br>
        Label                  : Name <br>
        Type                   : Scalar<br>
        Lower Range Inclusive  : 1<br>
        Upper Range Inclusive  : 128<br>
        Property Name          : name<br>
        Access                 : Create-Only<br>
        </pre> */
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, (uint)1, (uint)128, null, new string[] { }, new string[] { "0-4294967295" });
        private string name;

        /**<pre> Sticky bit set when error conditions are raised during runtime configuration of the ICMPv6 instance. These condition require an ICMPv6 process restart in order to clear. <br>
        ----------META INFORMATION----------<br>
        Label                  : Error <br>
        Type                   : Scalar<br>
        Lower Range Inclusive  : NA<br>
        Upper Range Inclusive  : NA<br>
        Constraint             : <br>
        Regex   :  ((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1} <br>
        Property Name          : operErr<br>
        Access                 : Read-only<br>
        </pre> */
        public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[] { }, new string[] { "0-4294967295" });
        private string operErr;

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
        /// Type metadata: fixed relative name "inst", with Icmpv6Dom as the only listed container
        /// class. The property list must match the Meta fields declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("Icmpv6Inst", "icmpv6Inst", "inst", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "Icmpv6Dom" }, new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" },
        new AciPropertyMeta[] { AdminStMeta, CtrlMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OperErrMeta, RnMeta, StatusMeta });

        /// <summary>
        /// Four dirty bits; MarkDirty overwrites the mask with all of them.
        /// </summary>
        private const uint FLD_MASK0 = 0x0f;

        public Icmpv6Inst()
        {
        }

        /**
        * <pre>The constructor for Icmpv6Inst . <br>
        * This should not be used to create an Object. Please use the {@link ManagedObject.addChild ManagedObject.addChild(ManagedObject ob)} or {@link ManagedObject.addChild ManagedObject.addChild(ManagedObject ob)} APIs to add a new MO
        * @param ParentMo This is the name of the parent MO.
        * </pre>
        */
        public Icmpv6Inst(ManagedObject pMo)
        {
            // Registers with the parent right away. A null pMo throws NullReferenceException at
            // AddManagedObject.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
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

        public string OperErr
        {
            get
            {
                return this.operErr;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "icmpv6Inst", option);
        }

        //Virtual override for WriteXml.
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object writes nothing in Dirty mode, and neither do its children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            // Attributes appear only in All mode. A dirty object in Dirty mode writes only its
            // element and its children.
            w.WriteStartElement(localName);

             if (option == WriteXmlOption.All) w.WriteAttributeString("adminSt", this.adminSt);
             if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
             if (option == WriteXmlOption.All) w.WriteAttributeString("ctrl", this.ctrl);
             if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
             if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
             if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
             if (option == WriteXmlOption.All) w.WriteAttributeString("name", this.name);
             if (option == WriteXmlOption.All) w.WriteAttributeString("operErr", this.operErr);
             // A missing rn is taken from the last dn segment, for example "sys/icmpv6/inst" gives
             // "inst".
             if (option == WriteXmlOption.All) w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
             if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);


            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        //Virtual override for LoadFromXml. Currently uses the below code to load XML attributes
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before attribute traversal, which moves the reader off the element node.
            var emptyEle = r.IsEmptyElement; // Check for empty XML element <foo/> ; will skip loading children
            this.SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                try
                {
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

                        case "operErr":
                            this.operErr = r.Value;
                            break;

                        case "rn":
                            // Depends on "dn" appearing before "rn" on the element. Otherwise
                            // this.dn is still empty and nothing is derived.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                            // Unrecognised attributes are kept under an upper-cased first letter,
                            // for example "foo" becomes "Foo".
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }
                }
                catch
                {
                    // A failure while storing a known attribute still keeps its value in
                    // xtraProperty.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // This code will return immediately if it is called on an EmptyElement,
            // because the while loop below expects an end element.
            if (emptyEle) return;

            // Returns at the first EndElement, which is this element's own, because each child
            // consumes its own end tag.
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

                // Every nested element is built by name through ClassFactory and attached as a
                // child.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// The parent dn is a fixed path, consistent with this being a single instance named
        /// "inst".
        /// </summary>
        public string MakePDn()
        {
            return String.Format("sys/icmpv6");            
        }


    }

}
