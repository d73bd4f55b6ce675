namespace CORE.CrossCutting
{
    public static class Parameter
    {
        /// <summary>
        /// Quantidade de dias de antecedência para avisar que o prazo de experiência está próximo do vencimento
        /// </summary>
        public const int QtdDiaAvisoPrazoExperiencia = 10;
    }
}
