-- financeiro2: the tables the program reads and writes (PostgreSQL).
-- The given code sends dates as dd/MM/yyyy text.
DO $$ BEGIN EXECUTE 'ALTER DATABASE ' || quote_ident(current_database()) || ' SET datestyle TO ''ISO, DMY'''; END $$;
SET datestyle TO 'ISO, DMY';

-- The start (Ge_00_00): companies and people, users and the programs each may open.
CREATE TABLE diversos (
    record_id serial PRIMARY KEY,
    nome varchar(100),
    cgc_cic varchar(18)
);

CREATE TABLE usuarios (
    record_id serial PRIMARY KEY,
    empresa_id int NOT NULL,
    login varchar(30) NOT NULL,
    tipo_usuario int NOT NULL DEFAULT 1,
    vendedor int NOT NULL DEFAULT 0,
    caixa_id int NOT NULL DEFAULT 0,
    nome_caixa varchar(50) NOT NULL DEFAULT ''
);

CREATE TABLE menus_itens (
    record_id serial PRIMARY KEY,
    empresa_id int NOT NULL,
    usuario varchar(30) NOT NULL,
    programa varchar(20) NOT NULL,
    descricao varchar(100),
    tipo int NOT NULL DEFAULT 0
);

-- People's addresses, documents and contacts (Fn_03_00, Fn_06_00, Fn_24_03; diversos_enderecos.empresa_id = diversos.record_id).
CREATE TABLE diversos_enderecos (
    record_id serial PRIMARY KEY,
    empresa_id int NOT NULL,
    tipo_endereco int NOT NULL DEFAULT 1,
    endereco varchar(60) DEFAULT '',
    numero_imovel varchar(10) DEFAULT '',
    complemento varchar(60) DEFAULT '',
    bairro varchar(50) DEFAULT '',
    cidade varchar(60) DEFAULT '',
    estado varchar(2) DEFAULT '',
    cep varchar(9) DEFAULT ''
);

CREATE TABLE diversos_fisica (
    record_id serial PRIMARY KEY,
    empresa_id int NOT NULL,
    rg varchar(20) DEFAULT '',
    carteira_profissional varchar(20) DEFAULT '',
    crc varchar(30) DEFAULT ''
);

CREATE TABLE diversos_juridica (
    record_id serial PRIMARY KEY,
    empresa_id int NOT NULL,
    inscricao_estadual varchar(20) DEFAULT '',
    nome_fantasia varchar(100) DEFAULT '',
    inscricao_municipal varchar(20) DEFAULT '',
    cnae_fiscal varchar(10) DEFAULT '',
    suframa varchar(20) DEFAULT ''
);

-- tipo 1 = phone, 3 = e-mail; local 1 = main.
CREATE TABLE diversos_contatos (
    record_id serial PRIMARY KEY,
    empresa_id int NOT NULL,
    local int NOT NULL DEFAULT 1,
    tipo int NOT NULL,
    descricao varchar(100) DEFAULT ''
);

-- States and cities (Fn_24_03 address change).
CREATE TABLE estados (
    record_id serial PRIMARY KEY,
    uf varchar(2) NOT NULL,
    pais_id int NOT NULL DEFAULT 31
);

CREATE TABLE cidades (
    record_id serial PRIMARY KEY,
    estado_id int NOT NULL,
    nome_cidade varchar(60) NOT NULL
);

-- Company settings per client (Fn_03_00, Fn_15_00, Fn_19_00, Fn_24_03; typed dts2.empresa_clientes).
-- cliente_id = diversos.record_id; numero = salesperson number (pedido.vendedor), tipo_cadastro 4 = salesperson.
-- Boleto settings: codigo_juro/codigo_desconto/codigo_protesto stay NULL until set (Fn_03_00 requires the
-- company's own row with codigo_desconto); redespacho = fine code, iss = fine value or %; cfo = 3-digit bank
-- code of a per-bank row; transportadora = carrier/partner whose settings apply.
CREATE TABLE empresa_clientes (
    record_id serial PRIMARY KEY,
    empresa_id int NOT NULL,
    cliente_id int NOT NULL,
    transportadora int DEFAULT 0,
    numero int DEFAULT 0,
    tipo_cadastro int DEFAULT 1,
    codigo_juro int,
    codigo_desconto int,
    codigo_protesto int,
    redespacho int DEFAULT 0,
    nro_dias_protesto int DEFAULT 0,
    cod_dias_baixa int DEFAULT 0,
    dias_baixa int DEFAULT 0,
    banco_padrao int DEFAULT 0,
    txa_mensal_juro numeric(15,4) DEFAULT 0,
    txa_mensal_desconto numeric(15,4) DEFAULT 0,
    iss numeric(15,4) DEFAULT 0,
    comissao_vendedor numeric(15,4) DEFAULT 0,
    limite_credito numeric(15,2) DEFAULT 0,
    debito_automatico bool DEFAULT false,
    vendedor_ativo bool DEFAULT true,
    bloqueio bool DEFAULT false,
    cfo varchar(5) DEFAULT '',
    observacao2 text DEFAULT '',
    motivo_bloqueio varchar(200) DEFAULT ''
);

-- Numbered company parameters (every screen; typed dts3.empresa_parametro). item 5/19/31 = counters,
-- 48 = contract text, 55 = Fn_03_00 settings, 62 = last contract number, 78/84/93/112 = Fn_19_00.
CREATE TABLE empresa_parametro (
    record_id serial PRIMARY KEY,
    empresa_id int NOT NULL,
    item int NOT NULL,
    campo_valor int DEFAULT 0,
    usuario int DEFAULT 0,
    grupo int DEFAULT 0,
    tabela int DEFAULT 0,
    status bool DEFAULT false,
    campo_string text DEFAULT ''
);

-- Code tables (tabela_id 25 = payment forms), the forms each company accepts, and the accounts.
CREATE TABLE tabelasitens (
    record_id serial PRIMARY KEY,
    tabela_id int NOT NULL,
    item int NOT NULL,
    descricao varchar(100) NOT NULL
);

CREATE TABLE empresa_pagamentos (
    record_id serial PRIMARY KEY,
    empresa_id int NOT NULL,
    item int NOT NULL,
    opcao bool DEFAULT false
);

CREATE TABLE contas (
    record_id serial PRIMARY KEY,
    empresa_id int NOT NULL,
    auxiliar int NOT NULL,
    descricao varchar(100) NOT NULL
);

-- Boletos and remittances (Fn_03_00, Fn_24_03): banks, the company's bank accounts, the boletos
-- (typed dts2.empresa_bancos, dts4.sispag). empresa_bancos.seu_numero = file layout (1 = CNAB240,
-- 2 = CNAB400), operacao = agreement code; sispag.remessa < 0 = not sent yet.
CREATE TABLE banco (
    record_id serial PRIMARY KEY,
    banco varchar(3) NOT NULL,
    nome varchar(60) NOT NULL,
    logotipo bytea
);

CREATE TABLE empresa_bancos (
    record_id serial PRIMARY KEY,
    empresa_id int NOT NULL,
    seq_byte smallint,
    emite_boleto bool DEFAULT false,
    banco varchar(3) NOT NULL,
    agencia varchar(10) NOT NULL,
    dac_agencia varchar(2) DEFAULT '',
    conta varchar(20) NOT NULL,
    dac_conta varchar(2) DEFAULT '',
    carteira varchar(10) DEFAULT '',
    cheque varchar(10),
    aceite varchar(1) DEFAULT 'N',
    documento varchar(30) DEFAULT '',
    operacao varchar(30) DEFAULT '',
    especie varchar(10) DEFAULT '',
    instrucoes text DEFAULT '',
    seu_numero varchar(10) DEFAULT '1',
    modalidade_conta varchar(10) DEFAULT '',
    posto varchar(10) DEFAULT ''
);

CREATE TABLE sispag (
    record_id serial PRIMARY KEY,
    empresa_id int NOT NULL,
    titulo int NOT NULL,
    cliente_id int NOT NULL,
    remessa int DEFAULT -1,
    data date,
    vencimento date,
    valor numeric(15,2) DEFAULT 0,
    valor_pago numeric(15,2) DEFAULT 0,
    acrescimo numeric(15,2) DEFAULT 0,
    desconto numeric(15,2) DEFAULT 0,
    baixado bool DEFAULT false,
    pendente bool DEFAULT false,
    retorno_erro bool DEFAULT false,
    imprimir bool DEFAULT false,
    selecionado bool DEFAULT false,
    nome varchar(100) DEFAULT '',
    banco varchar(3) DEFAULT '',
    agencia varchar(10) DEFAULT '',
    conta varchar(20) DEFAULT '',
    carteira varchar(10) DEFAULT '',
    tipo varchar(2) DEFAULT 'RM',
    modelo varchar(1) DEFAULT 'C',
    tipo_registro varchar(2) DEFAULT '01',
    nosso_numero varchar(30) DEFAULT '',
    codigo_barra_num varchar(60) DEFAULT '',
    instrucao1 text DEFAULT '',
    instrucao2 text DEFAULT '',
    instrucao_cancelada varchar(4) DEFAULT '0000',
    erros_sispag text DEFAULT '',
    ocorrencia text DEFAULT ''
);

-- Titles, cash movements and the current account (Fn_03_00, Fn_06_00, Fn_06_30, Fn_19_00; typed
-- dts4.titulos, dts1.caixa_movimento). A title and its cash movement share empresa_id, titulo and vencimento.
CREATE TABLE titulos (
    record_id serial PRIMARY KEY,
    empresa_id int NOT NULL,
    titulo int NOT NULL,
    origem int DEFAULT 0,
    nrocomum int DEFAULT 0,
    baixas int DEFAULT 0,
    sequencia_duplicata int DEFAULT 0,
    pedido int DEFAULT 0,
    nota int DEFAULT 0,
    uso int DEFAULT 0,
    vencimento date,
    valor numeric(15,2) DEFAULT 0,
    saldo numeric(15,2) DEFAULT 0,
    comissao numeric(15,2) DEFAULT 0,
    situacao bool DEFAULT true,
    posicao bool DEFAULT true,
    sispag bool DEFAULT false,
    complemento varchar(100) DEFAULT '',
    numero_duplicata varchar(20) DEFAULT '',
    observacao text DEFAULT '',
    instrucoes1 text DEFAULT ''
);

CREATE TABLE caixa_movimento (
    record_id serial PRIMARY KEY,
    empresa_id int NOT NULL,
    caixa_id int DEFAULT 0,
    tipo int DEFAULT 0,
    pedido int DEFAULT 0,
    uso int DEFAULT 0,
    parcelas int DEFAULT 1,
    historico int DEFAULT 0,
    convenio_id int DEFAULT 0,
    diversos_id int DEFAULT 0,
    nota int DEFAULT 0,
    cupom int DEFAULT 0,
    numero int DEFAULT 0,
    nrocomum int DEFAULT 0,
    titulo int DEFAULT 0,
    modelo_nota int DEFAULT 0,
    parcela smallint DEFAULT 1,
    auxiliar bigint DEFAULT 0,
    valor double precision DEFAULT 0,
    juros_dia numeric(15,4) DEFAULT 0,
    percentual_titulo numeric(15,4) DEFAULT 0,
    vencimento date,
    data timestamp,
    datalimitedesconto timestamp,
    status bool DEFAULT false,
    banco varchar(10) DEFAULT '',
    agencia varchar(10) DEFAULT '',
    conta varchar(20) DEFAULT '',
    cheque varchar(20) DEFAULT '',
    linha_digitavel varchar(60) DEFAULT '',
    codigo_barra varchar(60) DEFAULT '',
    nosso_numero varchar(30) DEFAULT '',
    cnpj_cic varchar(18) DEFAULT '',
    nome_conta varchar(100) DEFAULT '',
    hora varchar(5) DEFAULT '',
    nome_rede varchar(50) DEFAULT '',
    nome_administradora varchar(50) DEFAULT ''
);

CREATE TABLE corrente (
    record_id serial PRIMARY KEY,
    empresa_id int NOT NULL,
    historico_id int DEFAULT 0,
    caixa_id int DEFAULT 0,
    auxiliar_conta int DEFAULT 0,
    diversos_id int DEFAULT 0,
    auxiliar_centrocusto int DEFAULT 0,
    numero int DEFAULT 0,
    tipo int DEFAULT 0,
    numero_banco int DEFAULT 0,
    cartao int DEFAULT 0,
    operacao int DEFAULT 0,
    convenio_id int DEFAULT 0,
    pedido int DEFAULT 0,
    titulo int DEFAULT 0,
    baixa int DEFAULT 0,
    nrocomum int DEFAULT 0,
    uso int DEFAULT 0,
    valor numeric(15,2) DEFAULT 0,
    data timestamp,
    lancamento timestamp,
    status bool DEFAULT false,
    contra bool DEFAULT false,
    situacao bool DEFAULT true,
    complemento varchar(100) DEFAULT '',
    historico varchar(100) DEFAULT '',
    hora varchar(5) DEFAULT '',
    nome_conta varchar(50) DEFAULT ''
);

CREATE TABLE contrapartida (
    record_id serial PRIMARY KEY,
    empresa_id int NOT NULL,
    conta int NOT NULL,
    nrocomum bigint NOT NULL,
    contra int NOT NULL
);

-- Cash registers and the passwords of users and managers (Fn_19_00; tipo_usuario 2 = manager).
CREATE TABLE caixa (
    record_id serial PRIMARY KEY,
    empresa_id int NOT NULL,
    descricao varchar(50) DEFAULT '',
    status bool DEFAULT false
);

CREATE TABLE empresa_senhas (
    record_id serial PRIMARY KEY,
    empresa_id int NOT NULL,
    usuario varchar(30) NOT NULL,
    senha varchar(30) DEFAULT '',
    tipo_usuario int DEFAULT 1
);

-- Orders and their items (Fn_06_00, Fn_15_00, Fn_19_00; typed dts4.pedido, dts4.pedido_item).
-- uso 1 = sale; pedido_original 'CT' + 4 digits = order of contract; pedido_item.operacao true = stock entry.
CREATE TABLE pedido (
    record_id serial PRIMARY KEY,
    empresa_id int NOT NULL,
    uso int NOT NULL,
    pedido int NOT NULL,
    itens int DEFAULT 0,
    cliente_id int DEFAULT 0,
    vendedor int DEFAULT 0,
    venda_dia int DEFAULT 0,
    tipo int DEFAULT 1,
    destino int DEFAULT 1,
    transferencia int DEFAULT 0,
    transporte_id int DEFAULT 0,
    nrocomum int DEFAULT 0,
    n_os int DEFAULT 0,
    plano_pagamento_id int DEFAULT 0,
    ordem_producao int DEFAULT 0,
    frete_por_conta int DEFAULT 0,
    numero_mesa int DEFAULT 0,
    situacao bool DEFAULT false,
    em_uso bool DEFAULT false,
    status bool DEFAULT true,
    caixa bool DEFAULT false,
    possui_cupom bool DEFAULT false,
    possui_nota bool DEFAULT false,
    atualizou_estoque bool DEFAULT false,
    entregue bool DEFAULT false,
    emissao timestamp,
    entrega timestamp,
    lancamento timestamp,
    data_servidor timestamp,
    total_pedido numeric(15,2) DEFAULT 0,
    comissao_vendedor numeric(15,2) DEFAULT 0,
    valor_troco numeric(15,2) DEFAULT 0,
    pedido_original varchar(20) DEFAULT '',
    hora varchar(5) DEFAULT '',
    nome_maquina_uso varchar(60) DEFAULT '',
    observacao text DEFAULT ''
);

CREATE TABLE pedido_item (
    record_id bigserial PRIMARY KEY,
    item smallint NOT NULL,
    empresa_id int NOT NULL,
    uso int NOT NULL,
    pedido int NOT NULL,
    tipo_produto int DEFAULT 1,
    unidade_nro int DEFAULT 0,
    estoque_id int DEFAULT 0,
    tipo int DEFAULT 1,
    decimaisq int DEFAULT 0,
    decimaisu int DEFAULT 0,
    tabela int DEFAULT 1,
    grade int DEFAULT 0,
    produto_id int DEFAULT 0,
    conta_despesa int DEFAULT 0,
    centro_custo int DEFAULT 0,
    n_os int DEFAULT 0,
    atualizou_estoque bool DEFAULT false,
    status bool DEFAULT true,
    operacao bool DEFAULT false,
    custo bool DEFAULT false,
    faturar_nfe bool DEFAULT true,
    trigger bool DEFAULT false,
    recebido bool DEFAULT false,
    quantidade double precision DEFAULT 0,
    unitario double precision DEFAULT 0,
    desconto double precision DEFAULT 0,
    teto double precision DEFAULT 0,
    despesa double precision DEFAULT 0,
    imp_vii double precision DEFAULT 0,
    ipi double precision DEFAULT 0,
    icms_percentual double precision DEFAULT 0,
    frete double precision DEFAULT 0,
    receita double precision DEFAULT 0,
    peso double precision DEFAULT 0,
    seguro double precision DEFAULT 0,
    outras_despesas double precision DEFAULT 0,
    codigo varchar(30) NOT NULL,
    unidade varchar(6) DEFAULT '',
    produto varchar(120) DEFAULT '',
    marca varchar(50) DEFAULT '',
    cfo varchar(5) DEFAULT '',
    pis varchar(10) DEFAULT '0',
    cofins varchar(10) DEFAULT '0',
    observacao text DEFAULT '',
    lotes text DEFAULT '',
    impostos text DEFAULT ''
);

-- Sale commissions and order messages written when the PDV closes a sale (Fn_19_00).
CREATE TABLE comissao (
    record_id serial PRIMARY KEY,
    empresa_id int NOT NULL,
    pedido int NOT NULL,
    produtos int DEFAULT 0,
    vendedor bigint DEFAULT 0,
    comissao numeric(15,4) DEFAULT 0,
    valor numeric(15,2) DEFAULT 0,
    total numeric(15,2) DEFAULT 0,
    nrocomum int DEFAULT 0,
    tipo int DEFAULT 0,
    nota int DEFAULT 0,
    uso int DEFAULT 0,
    modelo_nota int DEFAULT 0
);

CREATE TABLE mensagens (
    record_id serial PRIMARY KEY,
    empresa_id int NOT NULL,
    tipo int NOT NULL,
    numero int NOT NULL,
    sequencia int DEFAULT 0,
    modelo_nota int DEFAULT 0,
    descricao text DEFAULT ''
);

-- Stock, sale prices (tabela = price table), units, lots, client product codes and CFOPs
-- (Fn_06_00, Fn_15_00, Fn_19_00).
CREATE TABLE estoque (
    record_id serial PRIMARY KEY,
    empresa_id int NOT NULL,
    codigo varchar(30) NOT NULL,
    nome varchar(120) NOT NULL,
    codigo_barra varchar(30) DEFAULT '',
    unidade int DEFAULT 0,
    medida_saida int DEFAULT 0,
    tipo int DEFAULT 1,
    quantidade numeric(15,4) DEFAULT 0,
    teto numeric(15,2) DEFAULT 0,
    aliquota_pis numeric(15,4) DEFAULT 0,
    aliquota_cofins numeric(15,4) DEFAULT 0,
    percentual_ipi numeric(15,4) DEFAULT 0,
    icmsv numeric(15,4) DEFAULT 0,
    controla_lote bool DEFAULT false,
    situacao bool DEFAULT true,
    data timestamp DEFAULT now(),
    marca varchar(50) DEFAULT '',
    cst_pis varchar(3) DEFAULT '01',
    cst_cofins varchar(3) DEFAULT '01',
    cfo_saida varchar(5) DEFAULT '5102',
    cf_codigo varchar(10) DEFAULT ''
);

CREATE TABLE estoque_venda (
    record_id serial PRIMARY KEY,
    empresa_id int NOT NULL,
    codigo varchar(30) NOT NULL,
    tabela smallint NOT NULL DEFAULT 1,
    valor numeric(15,4) DEFAULT 0
);

CREATE TABLE unidade (
    record_id serial PRIMARY KEY,
    abreviado varchar(6) NOT NULL
);

CREATE TABLE produtos_lote (
    record_id serial PRIMARY KEY,
    empresa_id int NOT NULL,
    codigo varchar(30) NOT NULL,
    lote varchar(30) NOT NULL,
    quantidade numeric(15,4) DEFAULT 0,
    validade date
);

CREATE TABLE produtos_clientes (
    record_id serial PRIMARY KEY,
    empresa_id int NOT NULL,
    cliente_id int NOT NULL,
    codigo varchar(30) NOT NULL,
    codigo_fornecedor varchar(30) NOT NULL
);

CREATE TABLE cfo (
    record_id serial PRIMARY KEY,
    codigo int NOT NULL,
    descricao varchar(200) DEFAULT ''
);

-- Fiscal notes and their items (Fn_15_00, Fn_19_00; typed dts3.nota). uso 6 NF-e, 12 RPS, 21 NFC-e, 22 CF-e.
CREATE TABLE nota (
    record_id serial PRIMARY KEY,
    empresa_id int NOT NULL,
    nota int NOT NULL,
    uso int NOT NULL,
    modelo_nota int DEFAULT 0,
    pedido int DEFAULT 0,
    cliente_id int DEFAULT 0,
    data_emissao timestamp,
    status bool DEFAULT true,
    estornada bool DEFAULT false,
    nota_paulista bool DEFAULT false,
    serie_sat varchar(20) DEFAULT '',
    protocolo_nfe varchar(60) DEFAULT ''
);

CREATE TABLE nota_item (
    record_id serial PRIMARY KEY,
    empresa_id int NOT NULL,
    nota int NOT NULL,
    uso int NOT NULL,
    modelo_nota int DEFAULT 0,
    serie_sat varchar(20) DEFAULT '',
    codigo varchar(30) NOT NULL,
    produto varchar(120) DEFAULT '',
    ncm varchar(10) DEFAULT '',
    marca varchar(50) DEFAULT '',
    cfo varchar(5) DEFAULT '',
    unitario double precision DEFAULT 0,
    quantidade double precision DEFAULT 0,
    valor_ipi double precision DEFAULT 0,
    valor_icms_st double precision DEFAULT 0,
    desconto double precision DEFAULT 0,
    v_icms double precision DEFAULT 0
);

-- Contracts and their printable templates (Fn_06_00; typed dts2.empresa_contratos). cliente_id = contract
-- number, numero = linked order, responsavel = 'model|dd/MM/yyyy|status[|client]', clausula_id 0 rental, 1 purchase, 2 sales.
CREATE TABLE empresa_contratos (
    record_id serial PRIMARY KEY,
    empresa_id int NOT NULL,
    cliente_id int NOT NULL,
    numero int DEFAULT 0,
    clausula_id int DEFAULT 0,
    implantacao timestamp,
    observacao text DEFAULT '',
    responsavel text DEFAULT ''
);

CREATE TABLE clausuras_contratuais (
    record_id serial PRIMARY KEY,
    empresa_id int NOT NULL,
    tipo_documento varchar(20) NOT NULL,
    nome_documento varchar(100) NOT NULL,
    descricao text DEFAULT '',
    logotipo bool DEFAULT false
);

-- Change log (Fn_24_03 writes one row per boleto change sent to the bank).
CREATE TABLE logs (
    record_id serial PRIMARY KEY,
    comando varchar(20),
    data_hora timestamp,
    usuario varchar(30),
    tabela varchar(50),
    id_tabela int,
    maquina varchar(60),
    empresa_id int,
    formulario varchar(30),
    dados_linha text,
    campo_principal varchar(60),
    campos_alterados text
);

-- Fn_15_00: options each screen keeps between openings, per user (Mestre.classes.custom_settings).
CREATE TABLE custom_settings (
    formulario varchar(30) NOT NULL,
    usuario varchar(30) NOT NULL,
    nome varchar(50) NOT NULL,
    valor text,
    PRIMARY KEY (formulario, usuario, nome)
);
