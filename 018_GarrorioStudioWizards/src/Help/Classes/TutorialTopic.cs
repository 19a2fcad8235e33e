namespace Garrorio.Studio.Wizards.Help.Classes
{

    #region Tutorial Topic Enumeration

    /// <summary>
    /// TutorialTopic is an enum containing Topics for which tutorial methods will be defined.
    /// </summary>
    public enum TutorialTopic
    {
        /// <summary>
        /// Tutorial for 'Create Appointment'
        /// </summary>
        CreateAppointment,
        /// <summary>
        /// Tutorial for 'Checkout Appointment'
        /// </summary>
        CheckoutAppointment,
        /// <summary>
        /// Tutorial for 'Point Of Sale'
        /// </summary>
        PointOfSale,
        /// <summary>
        /// Tutorial for 'Create Client'
        /// </summary>
        CreateClient,
        /// <summary>
        /// Tutorial for 'Create Service'
        /// </summary>
        CreateService,
        /// <summary>
        /// Tutorial for 'Create Employee'
        /// </summary>
        CreateEmployee,
        /// <summary>
        /// Tutorial for 'Create Product'
        /// </summary>
        CreateProduct
    }
    #endregion


}
