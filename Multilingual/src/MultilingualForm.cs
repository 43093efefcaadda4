namespace Multilingual
{
    /// <summary>
    /// Set of components of multilingual support. 
    /// </summary>
    public class MultilingualForm
    {
        /// <summary>
        /// Indicate controls related with the multilingual support
        /// </summary>
        /// <param name="nameSpace">Indicate namespace of the window form</param>
        /// <param name="form">The window form which would support mutlilingual</param>
        /// <param name="ohterControls">Other controls which would be supported</param>
        public MultilingualForm(string nameSpace, object form, params object[] ohterControls)
        {
            // The namespace is stored as given, with no check for null or empty text.
            this.NameSpace = nameSpace;
            // The form is stored as a plain object, so any type can be passed and nothing is
            // checked here.
            this.Form = form;
            // With no extra controls this is an empty array, but passing null explicitly stores
            // null.
            this.OhterControls = ohterControls;
        }

        /// <summary>
        /// Set the name of namespace
        /// </summary>
        public string NameSpace { get; set; }
        
        /// <summary>
        /// Set the window form object
        /// </summary>
        public object Form { get; set; }
        
        /// <summary>
        /// Set other controls which would be supported
        /// </summary>
        public object[] OhterControls { get; set; }
    }
}
