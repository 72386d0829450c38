using ValmeNix.Core.DataModel.Project;

namespace ValmeNix.Views.Controls
{
    /// <summary>
    /// Cecha nieruchomości wycenianej otrzymała ocenę
    /// </summary>
    public delegate void CharacteristicMarkedEventHandler(Characteristic c, Mark m);

    /// <summary>
    /// Zmieniła się waga cechy
    /// </summary>
    public delegate void CharacteristicForceChangedEventHandler(Characteristic c, double force);
}
