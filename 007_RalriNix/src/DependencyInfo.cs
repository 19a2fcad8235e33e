/*
 * Plain data holder naming an entity type, a type it depends on, and the property through which it
 * depends; RalriNixOptions keeps a list of these.
 */
using System;

namespace RalriNix
{
    public class DependencyInfo
    {
        private Type entityType;
        private Type dependentEntityType;
        private Type dependentDAType;
        private string dependentPropertyName;

        public DependencyInfo()
        {
        }

        /// <summary>
        /// DependentDAType is not set here and stays null until it is assigned through its
        /// property.
        /// </summary>
        public DependencyInfo(Type entityType, Type dependentEntityType, string dependentPropertyName)
        {
            this.entityType = entityType;
            this.dependentEntityType = dependentEntityType;
            this.dependentPropertyName = dependentPropertyName;
        }

        public Type EntityType
        {
            get { return entityType; }
            set { entityType = value; }
        }
        
        public Type DependentEntityType
        {
            get { return dependentEntityType; }
            set { dependentEntityType = value; }
        }
        
        public Type DependentDAType
        {
            get { return dependentDAType; }
            set { dependentDAType = value; }
        }

        public string DependentPropertyName
        {
            get { return dependentPropertyName; }
            set { dependentPropertyName = value; }
        }
    }
}
