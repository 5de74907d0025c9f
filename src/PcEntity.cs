/*
 * Holds one managed object's string attributes in private fields behind get-only properties,
 * filled only by LoadFromXml in this class. LoadFromXml reads the element's attributes, keeps
 * unrecognised ones in xtraProperty, then creates and recursively loads each nested element as a
 * child through ClassFactory. WriteXml emits the recognised attributes under the "pcEntity"
 * element and then delegates the children to childWriteXml. Static metadata records each
 * property's access kind and allowed values, and Meta collects them for the class.
 */
using System;
using System.Collections.Generic;

using System.Xml;
using System.Text.RegularExpressions;


namespace Calranex.Aci
	{
	public class PcEntity : ManagedObject
		{
		#region PcEntity Constructors

        public PcEntity ()
			{
            
			}
            
        /// <summary>
        /// Sets pMo as the parent and then adds this object to pMo. A null pMo throws
        /// NullReferenceException, at the latest on AddManagedObject.
        /// </summary>
        public PcEntity (ManagedObject pMo)
            {
			SetParentManagedObject (pMo);
			pMo.AddManagedObject (this);
            }
		
		/// <summary>
		/// Overwrites dirtyMask0 with FLD_MASK0 as a whole, discarding any bits set before.
		/// </summary>
		public override void MarkDirty ()
			{
			dirtyMask0 = FLD_MASK0;
			}
		#endregion
		#region properties

        public string AdminSt 
            {
            get 
                {
                return adminSt;
                }
            }
        private string adminSt;
        
        /// <summary>
        /// protected internal, unlike the public properties here. It has no entry in Meta, but it
        /// still round-trips as the childAction attribute.
        /// </summary>
        protected internal string ChildAction
            {
            get 
                {
                return childAction;
                }
            }
        private string childAction;
		
        public string LcOwn 
            {
            get 
                {
                return lcOwn;
                }
            }
        private string lcOwn;

        public string ModTs 
            {
            get 
                {
                return modTs;
                }
            }
        private string modTs;
        
        public string Name 
            {
            get 
                {
                return name;
                }
            }
        private string name;

        public string OperErr 
            {
            get 
                {
                return operErr;
                }
            }
        private string operErr;

        public string OperSt 
            {
            get 
                {
                return operSt;
                }
            }
        private string operSt;

		#endregion
		/// <summary>
		/// Appends to the child list only. The child's parent is not set here, unlike in the parent
		/// constructor.
		/// </summary>
		public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

		#region Obj utilities

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
            {
            WriteXml(w, "pcEntity", option);
            }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
            {
            // A clean object under Dirty writes nothing, and its children are skipped as well.
            if (option == WriteXmlOption.Dirty && !IsDirty ())
			    return;

			w.WriteStartElement(localName);

            // Only All emits attributes. Other options produce an element that holds only the
            // children.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("adminSt", adminSt);
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("name", name);
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("operErr", operErr);
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("operSt", operSt);
            }


            if (option == WriteXmlOption.All) {
                // When rn is empty and dn is not, writes the part of dn after the last slash
                // outside square brackets. For example, "sys/pc" writes "pc". A dn with no such
                // slash is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty (rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }


            // Children follow the attributes and precede the end tag, the only order XmlWriter
            // accepts.
            this.childWriteXml(w, option);            
            w.WriteEndElement();
            }

        public override void LoadFromXml (XmlReader r, AciHandle Acihandle = null)
            {
            // Captured first, because after MoveToNextAttribute the reader sits on an attribute,
            // where IsEmptyElement is false.
            bool empty = r.IsEmptyElement;
            SetHandle (Acihandle);

            while (r.MoveToNextAttribute ())
                {
                try {
                    switch (r.Name)
                        {

                        // Every case stores the raw string without parsing, so a value outside the
                        // allowed lists in the metadata below is still accepted.
                        case "adminSt":
                            adminSt = r.Value;
                            break;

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

                        case "operErr":
                            operErr = r.Value;
                            break;

                        case "operSt":
                            operSt = r.Value;
                            break;

                        case "rn":
                            // dn is consulted only if the dn attribute came earlier in the
                            // element. Otherwise an empty rn stays empty, because attributes are
                            // handled in document order.
                            rn = (string.IsNullOrEmpty (r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value) ;
                            break;

                        case "status":
                            status = r.Value;
                            break;



                        default:
                            // Unrecognized attributes are stored with a capitalized first letter.
                            xtraProperty.Add (Utils.FirstCharUpper (r.Name), r.Value);
                            break;
                        }
                    }
                catch  {
                    // Every case here only assigns a string, so this path catches mainly a
                    // duplicate key from the default case.
                    xtraProperty[Utils.FirstCharUpper (r.Name)] = r.Value;
                }
                }     

            // A self-closing element has no children. Reading on would consume nodes that belong
            // to the parent.
            if (empty) {
                return;
            }
            
            // Each nested element is loaded by its own LoadFromXml, which stops at its own end
            // tag. The next EndElement seen here is therefore this object's.
            while(r.Read())
                {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                if (r.NodeType != XmlNodeType.Element)
                    continue;
            	
				// ClassFactory picks the child type from the element name. The child is kept in
				// the list before it loads.
				AciBase ch = ClassFactory.CreateObject (r.Name);
				child.Add (ch);
				ch.LoadFromXml (r, Acihandle); 
                }
            }
		#endregion
		/// <summary>
		/// Only "admin" is listed, matching the privilege in Meta.
		/// </summary>
		public static string[] AccessPrivilege = { "admin" };
        #region ClassMeta
		public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "disabled", "enabled" }, new string[] { "0-4294967295" }
		);

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), 
_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" }
		);

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" }
		);

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" }
		);

		/// <summary>
		/// Name is CreateOnly here, the only property in this class that is not ReadOnly except
		/// Status.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), 
_VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 1, 128, null, new string[] { }, new string[] { "0-4294967295" }
		);

		/// <summary>
		/// Allows up to six comma-separated error tokens from the six listed, such as
		/// "sock-err,mem-err". The empty string also matches.
		/// </summary>
		public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[] { }, new string[] { "0-4294967295" }
		);

		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "disabled", "enabled", "failed", "initializing", "unknown" }, new string[] { "0-4294967295" }
		);

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), 
_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" }
		);

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" }
		);

	

        /// <summary>
        /// Lists nine property metadata objects. ChildAction is not among them, even though it is
        /// serialised.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta 
			("PcEntity", "pcEntity", "pc", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,  new string[] { "PcInst"  }, new string[] { "admin"}, new AciPropertyMeta[] { AdminStMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OperErrMeta, OperStMeta, RnMeta, StatusMeta }
		);
		#endregion
        #region ClassInfo

        private const uint FLD_MASK0 = 15u;

        private static Dictionary<string, int> propertyIndex;
        #endregion

		/// <summary>
		/// Always returns "sys". The object's own fields play no part.
		/// </summary>
		public string MakePDn ()
			{
			return (string.Format("sys"));
			}
		}
	}
