namespace DataObjects
{
}
