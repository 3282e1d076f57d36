namespace WeldeVia.Definitions
{
}
