/*
 * An exception for a sorter whose property does not exist on the entity type. For example,
 * property "Nam" on type Foo gives "[Sorter] Property not found: Nam", a newline, then "Entity: "
 * followed by the type's full name.
 */
using System;

namespace RalriNix.Exceptions {
    public class SorterPropertyNotFoundException : Exception {
        private Type entityType;
        private string PropertyName;

        public Type EntityType {
            get { return entityType; }
            set { entityType = value; }
        }

        public SorterPropertyNotFoundException(Type EntityType, string PropertyName) {
            this.EntityType = EntityType;
            this.PropertyName = PropertyName;
        }

        override public string Message {
            get {
                return "[Sorter] Property not found: " + PropertyName + "\nEntity: " + EntityType.ToString();
            }
        }
    }
}
