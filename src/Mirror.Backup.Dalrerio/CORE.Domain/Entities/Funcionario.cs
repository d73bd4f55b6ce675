/*
 * Holds an employee record with personal, address, document, bank and licence fields, plus
 * collections of holidays, documents, dependants, occurrences and charges, and links to Cargo,
 * Loja and users. Insert preparation has two parts: SetValueToInsert derives experience-period end
 * dates from Cargo, and SetValueDefaultToInsert assigns a new Guid, marks a dismissed employee
 * inactive and clears navigation properties. SetValueToUpdate applies the choice carried in the
 * unmapped IdExperienciaVencer. The validators reject a record that shares Matricula, CPF or RG
 * with the one passed in.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace CORE.Domain.Entities
{
    [Table("Funcionario")]
    public class Funcionario : BaseEntity<Funcionario>
    {        
        [Key]
        public Guid IdFuncionario { get; set; }

        [StringLength(150), Required]
        public string Nome { get; set; }

        [StringLength(10)]
        public string Matricula { get; set; }

        [StringLength(150)]
        public string NomePai { get; set; }

        [StringLength(150)]
        public string NomeMae { get; set; }

        public DateTime DtNascimento { get; set; }

        [StringLength(20)]
        public string Nacionalidade { get; set; }

        [StringLength(20)]
        public string Naturalidade { get; set; }

        /// <summary>
        /// Bank, branch and account are nullable, so an employee may be saved without them.
        /// </summary>
        public int? Banco { get; set; }

        public int? Agencia { get; set; }

        public int? Conta { get; set; }

        public int IdTipoConta { get; set; }

        public int IdSexo { get; set; }

        public int IdEstadoCivil { get; set; }

        public bool Efetivado { get; set; }

        [Required]
        public DateTime DtAdmissao { get; set; }

        public DateTime? DtDemissao { get; set; }

        public decimal SalarioBase { get; set; }

        #region Endereco

        public string Cep { get; set; }

        public string Logradouro { get; set; }

        public string Numero { get; set; }

        public string Bairro { get; set; }

        public string Cidade { get; set; }

        public int IdEstado { get; set; }

        [StringLength(20)]
        public string NrTelefone { get; set; }

        [StringLength(20)]
        public string NrCelular { get; set; }

        [StringLength(200)]
        public string Email { get; set; }

        #endregion

        #region CPF

        [Required, StringLength(14)]
        public string NrCPF { get; set; }

        public DateTime DtEmissaoCPF { get; set; }
        
        #endregion

        #region RG
        [Required,StringLength(12)]
        public string NrRG { get; set; }

        [Required]
        public DateTime DtExpedicaoRG { get; set; }
        #endregion

        #region Pis/Pasep
        [StringLength(100)]
        public string NrPisNrPasep { get; set; }
        #endregion

        #region Carteira de trabalho/Previdencia Social
        /// <summary>
        /// Carteira de trabalho/Previdencia Social
        /// </summary>
        [Required]
        public int? NrCTPS { get; set; }

        [Required]
        public int? SerieCTPS { get; set; }

        [Required,StringLength(2)]
        public string UfCTPS { get; set; }

        [Required]
        public DateTime DtEmissaoCTPS { get; set; }
        #endregion

        #region Titulo Eleitoral
        /// <summary>
        /// Titulo de eleitor
        /// </summary>
        public int? NrTituloEleitoral { get; set; }

        public int? ZonaEleitoral { get; set; }

        public int? SecaoEleitoral { get; set; }
        #endregion

        #region Certificado Reservista
        /// <summary>
        /// Certificado de reservista
        /// </summary>
        public int? NrCertificadoReservista { get; set; }
        #endregion

        #region CNH

        public int? NrCNH { get; set; }

        public DateTime? DtPrimeiraCNH { get; set; }

        public DateTime? DtVencimentoCNH { get; set; }

        public int IdCategoriaHabilitacao { get; set; }
        
        #endregion

        /// <summary>
        /// Starts every child collection empty, so code that adds holidays, documents and the like
        /// to a new employee needs no null check.
        /// </summary>
        public Funcionario()
        {
            Ferias = new List<Ferias>();
            Documentos = new List<Documento>();
            Dependentes = new List<Dependente>();
            Ocorrencias = new List<Ocorrencia>();
            Encargos = new List<Encargo>();
        }

        public ICollection<Ferias> Ferias { get; set; }
        public ICollection<Documento> Documentos { get; set; }
        public ICollection<Dependente> Dependentes { get; set; }
        public ICollection<Ocorrencia> Ocorrencias { get; set; }
        public ICollection<Encargo> Encargos { get; set; }

        public Guid IdCargo { get; set; }

        public virtual Cargo Cargo { get; set; }

        public Guid? IdLoja { get; set; }

        public virtual Loja Loja { get; set; }

        #region AtualizacaoUsers


        /// <summary>
        /// Set by SetValueToUpdate case 1 from UserModified to record who acknowledged;
        /// DtCienteVencExperiencia holds when.
        /// </summary>
        public int? UserCienteVencExperiencia { get; set; }
        public virtual User USERCreate { get; set; }
        public virtual User USERModification { get; set; }
        public virtual User USERCienteVencExperiencia { get; set; }

        #endregion

        #region AtualizacaoExperiencia

        public DateTime? DtCienteVencExperiencia { get; set; }
        /// <summary>
        /// Filled by SetValueToInsert from DtAdmissao and cleared by SetValueToUpdate case 2 once
        /// within the warning window. FimTerceiroPeriodoExperiencia is never set in this class,
        /// only cleared.
        /// </summary>
        public DateTime? FimPrimeiroPeriodoExperiencia { get; set; }
        public DateTime? FimSegundoPeriodoExperiencia { get; set; }
        public DateTime? FimTerceiroPeriodoExperiencia { get; set; }

        /// <summary>
        /// Not stored; it only carries the chosen action from the caller into SetValueToUpdate.
        /// </summary>
        [NotMapped]
        public int IdExperienciaVencer { get; set; }

        #endregion

        /// <summary>
        /// Set valor default Adicao para Atualizar
        /// </summary>
        internal override void SetValueDefaultToUpdate()
        {
            // Adds nothing to the base update defaults.
            base.SetValueDefaultToUpdate();
        }

        /// <summary>
        /// Set valor default profile para Insert
        /// </summary>
        internal override void SetValueDefaultToInsert()
        {
            // The base defaults are applied first, so the lines below override anything the base
            // sets on these fields.
            base.SetValueDefaultToInsert();

            // Only a dismissal date that is present and not MinValue makes the employee inactive;
            // a null date leaves FlActive as the base left it.
            if(DtDemissao.HasValue && this.DtDemissao != DateTime.MinValue)
            {
                this.FlActive = false;
            }

            // A new Guid replaces any supplied key. The navigation properties are then set to
            // null, leaving the links to rest on scalar keys such as IdCargo and IdLoja.
            this.IdFuncionario = Guid.NewGuid();
            this.USERCreate = null;
            this.USERModification = null;
            this.USERCienteVencExperiencia = null;
            this.Loja = null;
            this.Cargo = null;
        }

        /// <summary>
        /// Reads Cargo, so Cargo must be loaded. Because SetValueDefaultToInsert sets Cargo to
        /// null, calling that method first would make this one throw. Only values 1, 2 and 3 set
        /// anything; any other value leaves the period ends untouched.
        /// </summary>
        public void SetValueToInsert()
        {
            if (this.Cargo.IdTempoExperienciar == 1)
            {
                // Offsets count from DtAdmissao. An admission on day D gives a first end of D+29
                // for value 1 or 2, plus a second end of D+59 for value 2; value 3 gives D+45 and
                // D+90.
                this.FimPrimeiroPeriodoExperiencia = this.DtAdmissao.AddDays(29);
            }
            else if(this.Cargo.IdTempoExperienciar == 2)
            {
                this.FimPrimeiroPeriodoExperiencia = this.DtAdmissao.AddDays(29);
                this.FimSegundoPeriodoExperiencia = this.DtAdmissao.AddDays(59);
            }
            else if(this.Cargo.IdTempoExperienciar == 3)
            {
                this.FimPrimeiroPeriodoExperiencia = this.DtAdmissao.AddDays(45);
                this.FimSegundoPeriodoExperiencia = this.DtAdmissao.AddDays(90);
            }
        }

        public void SetValueToUpdate()
        {
            // Value 1 records the acknowledgement, 2 clears near period ends and 9 marks the
            // employee as effective. Any other value, including the default 0, changes nothing.
            switch (this.IdExperienciaVencer)
            {
                case 1:
                    this.DtCienteVencExperiencia = DateTime.Now;
                    this.UserCienteVencExperiencia = this.UserModified;
                    break;
                case 2:
                    // Date only, so each difference below counts whole days from midnight today.
                    DateTime dtNow = DateTime.Now.Date;

                    if(this.FimPrimeiroPeriodoExperiencia != null)
                    {
                        // A period end is cleared only when it lies 0 to
                        // QtdDiaAvisoPrazoExperiencia minus one days ahead. With a threshold of
                        // 10, an end 3 days away gives 3 and is cleared, one 12 days away stays,
                        // and one already passed gives a negative count and stays. TimeSpan.Days
                        // truncates, so an end later today counts as 0 and is cleared.
                        if((this.FimPrimeiroPeriodoExperiencia - dtNow).Value.Days < CORE.CrossCutting.Parameter.QtdDiaAvisoPrazoExperiencia && (this.FimPrimeiroPeriodoExperiencia - dtNow).Value.Days >= 0)
                        {
                            this.FimPrimeiroPeriodoExperiencia = null;
                        }
                    }

                    if (this.FimSegundoPeriodoExperiencia != null)
                    {
                        // The same window test for the second period, applied whether or not the
                        // first was cleared.
                        if ((this.FimSegundoPeriodoExperiencia - dtNow).Value.Days < CORE.CrossCutting.Parameter.QtdDiaAvisoPrazoExperiencia && (this.FimSegundoPeriodoExperiencia - dtNow).Value.Days >= 0)
                        {
                            this.FimSegundoPeriodoExperiencia = null;
                        }
                    }

                    if (this.FimTerceiroPeriodoExperiencia != null)
                    {
                        // The same window test for the third period.
                        if((this.FimTerceiroPeriodoExperiencia - dtNow).Value.Days < CORE.CrossCutting.Parameter.QtdDiaAvisoPrazoExperiencia && (this.FimTerceiroPeriodoExperiencia - dtNow).Value.Days >= 0)
                        {
                            this.FimTerceiroPeriodoExperiencia = null;
                        }
                    }

                    break;

                case 9:
                    // Sets Efetivado only; the period end dates are left as they are.
                    this.Efetivado = true;
                    break;
            }
        }

        /// <summary>
        /// Realiza as validações para Criar um novo funcionario
        /// </summary>
        /// <param name="funcionario">Funcionario</param>
        internal override void ValidateCreate(Funcionario funcionario)
        {            
            if (funcionario != null)
            {
                // Compares against the employee passed in and stops at the first match, in the
                // order Matricula, CPF, RG. Two null Matricula values also count as equal and
                // throw, and a null argument passes.
                if(funcionario.Matricula == this.Matricula)
                    throw new FaultException("Já existe um funcionário cadastrado com este número de Matrícula!");
                    
                if (funcionario.NrCPF == this.NrCPF)
                    throw new FaultException("Já existe um funcionário cadastrado com este número de CPF!");
                    
                if (funcionario.NrRG == this.NrRG)
                    throw new FaultException("Já existe um funcionário cadastrado com este número de RG!");
                
            }
        }

        /// <summary>
        /// Realiza as validações para alterar um funcionario
        /// </summary>
        /// <param name="funcionario">Funcionario</param>
        internal override void ValidateEdit(Funcionario funcionario)
        {
            if (funcionario != null)
            {
                // Same checks and order as ValidateCreate.
                if(funcionario.Matricula == this.Matricula)
                    throw new FaultException("Já existe um funcionário cadastrado com este número de Matrícula!");
                    
                if (funcionario.NrCPF == this.NrCPF)
                    throw new FaultException("Já existe um funcionário cadastrado com este número de CPF!");
                    
                if (funcionario.NrRG == this.NrRG)
                    throw new FaultException("Já existe um funcionário cadastrado com este número de RG!");
                
            }
        }
    }
}
