/*
 * Holds one ipv6Inst managed object as string attributes filled from XML and exposed through
 * getters. Its rn template is the constant inst and MakePDn returns the constant sys/ipv6, so no
 * field feeds into its name. Nine property metas describe the attributes, and Meta collects them
 * with the element name, the single listed child class Ipv6Dom and the privileges. LoadFromXml
 * copies attributes, files unknown ones in xtraProperty and builds children through ClassFactory.
 * WriteXml writes the element back, with attributes only under All and children after them.
 */
namespace Calranex.Aci

{
using System;



using System.ComponentModel;

using System.Linq;



using System.Web;


using System.Xml;

using System.Text.RegularExpressions;







            public class Ipv6Inst : ManagedObject

    {
                public Ipv6Inst()

        {

        }


                /// <summary>
                /// Sets the parent link before adding this object to the parent. No property here
                /// has Naming access and the rn template inst has no placeholder, so there is no id
                /// to pass.
                /// </summary>
                public Ipv6Inst(ManagedObject pMo)

        {

            this.SetParentManagedObject(pMo);

            pMo.AddManagedObject(this);

        }



        /// <summary>
        /// Each backing string stays null until LoadFromXml meets the matching attribute; the
        /// getters expose them without setters.
        /// </summary>
        private 			       string adminSt;

        private 			       string childAction;

        private 			       string ctrl;

        private 			       string lcOwn;

        private 			       string modTs;

        private 			       string name;

        private 			       string operErr;


    public static 	 readonly  AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", 
                "adminSt", 
				typeof(string), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, 
				null, null, null,
				new string[]{"defaultValue", "disabled", "enabled"}			,				new string[]{"0-4294967295"}			);



    /// <summary>
    /// Ctrl accepts only the empty string or stateful-ha, since the single word may appear at most
    /// once and has no comma form.
    /// </summary>
    public static 	 readonly  AciPropertyMeta CtrlMeta = new AciPropertyMeta("Ctrl", 
                "ctrl", 
				typeof(string), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, 
				null, null, 
				@"(stateful-ha){0,1}"
				,				new string[]{}			,				new string[]{"0-4294967295"}			);



    public static 	 readonly  AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", 
                "dn", 
				typeof(string), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, 
				0, 256, 
				null,				new string[]{}			,				new string[]{"0-4294967295"}			);



    public static 	 readonly  AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", 
                "lcOwn", 
				typeof(string), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, 
				null, null, null,
				new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}			,				new string[]{"0-4294967295"}			);



    public static 	 readonly  AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", 
                "modTs", 
				typeof(string), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, 
				null, null, 
				@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
				,new string[]{"defaultValue", "never"}	,				new string[]{"0-4294967295"}			);



    /// <summary>
    /// Name is CreateOnly here, while ipv6If declares its name ReadWrite; it still needs 1 to 128
    /// characters.
    /// </summary>
    public static 	 readonly  AciPropertyMeta NameMeta = new AciPropertyMeta("Name", 
                "name", 
				typeof(string), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.CreateOnly, 
				1, 128, 
				null,				new string[]{}			,				new string[]{"0-4294967295"}			);



    /// <summary>
    /// OperErr is a comma list of up to six words from the six listed errors, for example
    /// sock-err,ipc-err; an empty string also matches.
    /// </summary>
    public static 	 readonly  AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", 
                "operErr", 
				typeof(string), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, 
				null, null, 
				@"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}"
				,				new string[]{}			,				new string[]{"0-4294967295"}			);



    public static 	 readonly  AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", 
                "rn", 
				typeof(string), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, 
				0, 256, 
				null,				new string[]{}			,				new string[]{"0-4294967295"}			);



    public static 	 readonly  AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", 
                "status", 
				typeof(string), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadWrite, 
				null, null, 
				@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"
				,				new string[]{}			,				new string[]{"0-4294967295"}			);



    /// <summary>
    /// The rn template inst has no placeholder, so the rn does not vary with any field. The nine
    /// property metas follow the attribute order of WriteXml, which also writes childAction without
    /// a meta.
    /// </summary>
    public static 	 readonly  AciMoMeta Meta = new AciMoMeta("Ipv6Inst", 
		"ipv6Inst", 
		"inst", 
		_VersionMeta.Version102j, 
		AciMoMeta.AccessType.OutputOnly, 
		new string[] {"Ipv6Dom",
		}, 		new string[]{"access-connectivity-l3","access-protocol-l3","admin","fabric-connectivity-l3","fabric-protocol-l3","tenant-connectivity-l3","tenant-ext-connectivity-l3","tenant-ext-protocol-l3","tenant-protocol-l3"}		,		new AciPropertyMeta[]{AdminStMeta ,CtrlMeta ,DnMeta ,LcOwnMeta ,ModTsMeta ,NameMeta ,OperErrMeta ,RnMeta ,StatusMeta });







            /// <summary>
            /// Assigns the mask 15, binary 1111, to dirtyMask0, overwriting any bits set before.
            /// </summary>
            public override void MarkDirty()

        {

            dirtyMask0 = FLD_MASK0;

        }


        private const uint FLD_MASK0 = 15;




		public 			       string AdminSt

		{

			get

			{

				return adminSt;

			}

		}




		protected internal 			       string ChildAction

		{

			get

			{

				return childAction;

			}

		}




		public 			       string Ctrl

		{

			get

			{

				return ctrl;

			}

		}




		public 			       string LcOwn

		{

			get

			{

				return lcOwn;

			}

		}




		public 			       string ModTs

		{

			get

			{

				return modTs;

			}

		}




		public 			       string Name

		{

			get

			{

				return name;

			}

		}




		public 			       string OperErr

		{

			get

			{

				return operErr;

			}

		}





				/// <summary>
				/// Appends to child without calling SetParentManagedObject, so the added object's
				/// parent link is left untouched.
				/// </summary>
				public void AddChild(ManagedObject mo)

		{

			child.Add(mo);

		}



            /// <summary>
            /// Same nine names as the privileges in Meta, but a separate array that is public and
            /// not readonly.
            /// </summary>
            public static 			string[] AccessPrivilege =

				{"access-connectivity-l3","access-protocol-l3","admin","fabric-connectivity-l3","fabric-protocol-l3","tenant-connectivity-l3","tenant-ext-connectivity-l3","tenant-ext-protocol-l3","tenant-protocol-l3"				};







                public override void WriteXml(XmlWriter w, WriteXmlOption option =  WriteXmlOption.All)

        {


            // Uses ipv6Inst, the element name declared in Meta.
            WriteXml(w, "ipv6Inst", option);


        }


                /// <summary>
                /// With Dirty, a clean object writes nothing; attributes are written only when
                /// option is All.
                /// </summary>
                public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option =  WriteXmlOption.All)

        {


            // Under Dirty, a clean object skips its children as well, since the return comes
            // before childWriteXml.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {

                return;

            }


            w.WriteStartElement(localName);


            if (option == WriteXmlOption.All)
            {

                w.WriteAttributeString("adminSt", this.adminSt);

            }


            if (option == WriteXmlOption.All)
            {

                w.WriteAttributeString("childAction", this.childAction);

            }


            if (option == WriteXmlOption.All)
            {

                w.WriteAttributeString("ctrl", this.ctrl);

            }


            if (option == WriteXmlOption.All)
            {

                w.WriteAttributeString("dn", this.dn);

            }


            if (option == WriteXmlOption.All)
            {

                w.WriteAttributeString("lcOwn", this.lcOwn);

            }


            if (option == WriteXmlOption.All)
            {

                w.WriteAttributeString("modTs", this.modTs);

            }


            if (option == WriteXmlOption.All)
            {

                w.WriteAttributeString("name", this.name);

            }


            if (option == WriteXmlOption.All)
            {

                w.WriteAttributeString("operErr", this.operErr);

            }


            if (option == WriteXmlOption.All)

            {

                // Keeps the text after the last slash outside square brackets, so dn sys/ipv6/inst
                // yields inst; when dn is also empty, rn is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

            }


            if (option == WriteXmlOption.All)
            {

                w.WriteAttributeString("status", this.status);

            }


            // Children follow all attributes, because XmlWriter takes attributes only before child
            // content; they receive the same option.
            childWriteXml(w, option);

            w.WriteEndElement();

        }



                public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)

        {



            // Read before moving onto the attributes, because IsEmptyElement reports false once
            // the reader sits on an attribute.
            bool isSelfClosing = r.IsEmptyElement;


            SetHandle(Acihandle);

            // Attributes come in document order, so rn derives from dn only if dn was seen first.
            while (r.MoveToNextAttribute()) {
                try 
			{

				switch (r.Name)
				{


				          case "adminSt": adminSt = r.Value; break;



				          case "childAction": childAction = r.Value; break;



				          case "ctrl": ctrl = r.Value; break;



				          case "dn": dn = r.Value; break;



				          case "lcOwn": lcOwn = r.Value; break;



				          case "modTs": modTs = r.Value; break;



				          case "name": name = r.Value; break;



				          case "operErr": operErr = r.Value; break;



				          case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;



				          case "status": status = r.Value; break;

				default:

					// Unknown names are keyed with an upper-cased first character, so someAttr
					// becomes SomeAttr.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);

					break;
				}
			}
			catch (Exception)
			{

				// Any exception from the switch, including from Add, lands here, and the indexer
				// records the value anyway, overwriting an existing entry.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;

			}


            }


            if (isSelfClosing)
            {

                return;

            }




            while (r.Read())

            {

                // Returns on the first end element, which is this element's own when each child's
                // load consumes through its own end tag.
                if (r.NodeType == XmlNodeType.EndElement)

                {

                    return;

                }



                if (r.NodeType != XmlNodeType.Element)

                {

                    continue;

                }




				// The element name picks the child class; the child joins the list before loading
				// and shares the same handle.
				AciBase _child = (AciBase) ClassFactory.CreateObject(r.Name);

                child.Add(_child);

                _child.LoadFromXml(r, Acihandle);

            }


        }







		public 			       string MakePDn()


		{
			// Returns the fixed parent DN sys/ipv6, independent of any field of this object.
			return String.Format("sys/ipv6"				);


        }


    }

}
