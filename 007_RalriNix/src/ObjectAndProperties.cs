/*
 * Pairs an object with property names; the params array lets callers list names inline, and
 * listing none yields an empty array.
 */
using System;

namespace RalriNix
{
    public class ObjectAndProperties
    {
        private object obj;
        private string[] props;

        public ObjectAndProperties(object obj, params string[] Properties)
        {
            this.obj = obj;
            this.props = Properties;
        }

        public object Object
        { 
            get { return obj; }
            set { obj = value; }
        }
        
		public string[] Properties
        {
            get { return props; }
            set { props = value; }
        }
        
    }
}
