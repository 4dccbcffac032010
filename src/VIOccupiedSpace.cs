/*
 * Seven space kinds with explicit codes 0 to 6, with CrewAccommodation at 0 as the default.
 */
namespace Common
{
    public enum VIOccupiedSpace : int
    {
        CrewAccommodation = 0,
        WorkSpaces = 1,
        Offices = 2,
        NavigationBridgeAndEngineControlRoom = 3,
        Crew_OpenDeckRecreationSpaces = 4,
        CabinsAndPublicSpaces = 5,
        Passenger_OpenDeckRecreationSpaces = 6,
    }
}
